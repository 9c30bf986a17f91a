// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Creatable COM class behind new DELayerType(); it exposes no class interface, so its members
    /// are reached through IGPDataType or the DELayerType interface.
    /// </summary>
    [ComImport, Guid("AD3FA5EF-5F1B-43B9-8DC5-25052C652A7C"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DELayerTypeClass : DELayerType, IGPDataType
    {
        /// <summary>
        /// The text is passed as a BSTR, and the result comes back as an IGPValue interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPValue CreateValue([In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// The data type to check crosses as an interface pointer, and the answer is an IGPMessage
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateDataType([In, MarshalAs(UnmanagedType.Interface)] IGPDataType Type);
        /// <summary>
        /// Value and Domain are passed as interface pointers in that order, and an IGPMessage
        /// interface is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage ValidateValue([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value, [In, MarshalAs(UnmanagedType.Interface)] IGPDomain Domain);
    }
}
