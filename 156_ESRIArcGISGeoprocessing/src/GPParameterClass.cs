// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// ComImport wrapper that implements IGPParameter, IGPParameterEdit and IGPParameterEdit3; each
    /// extern InternalCall accessor has no managed body, so every read and write goes to the native
    /// parameter object.
    /// </summary>
    [ComImport, Guid("A86114D1-D62A-4091-BD8E-242471A69F12"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPParameterClass : GPParameter, IGPParameter, IGPParameterEdit, IGPParameterEdit3
    {
        public virtual extern IGPDataType DataType { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// One public Value with both get and set satisfies both the get-only Value of IGPParameter
        /// and the new read-write Value that IGPParameterEdit declares, so C# callers reach a
        /// getter through either interface.
        /// </summary>
        public virtual extern IGPValue Value { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Enum-typed properties such as Direction and ParameterType carry no MarshalAs and cross
        /// as their integer values, so the native side sees the enum's numeric value.
        /// </summary>
        public virtual extern esriGPParameterDirection Direction { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string DisplayName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Bool with no MarshalAs; through COM interop the default bool marshalling is
        /// VARIANT_BOOL, which is 2 bytes with -1 meaning true.
        /// </summary>
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern esriGPParameterType ParameterType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read and write both cross as an interface pointer, the same as DataType and Value.
        /// </summary>
        public virtual extern IGPDomain Domain { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
