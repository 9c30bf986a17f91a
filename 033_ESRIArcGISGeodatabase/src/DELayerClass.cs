// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Creatable COM class with no generated class interface; new DELayer() builds it, and each
    /// extern member is routed by the runtime to the COM object's IGPValue method.
    /// </summary>
    [ComImport, Guid("7DBDA809-3742-4C3D-BD66-49FFA135483E"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DELayerClass : DELayer, IGPValue
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        /// <summary>
        /// The BSTR result is turned into a .NET string by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAsText();
        /// <summary>
        /// The text goes in as a BSTR, and an IGPMessage interface pointer comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage SetAsText([In, MarshalAs(UnmanagedType.BStr)] string text);
    }
}
