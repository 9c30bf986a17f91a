/*
 * Wraps a native identify result returned by a map server in a creatable COM class. Its three
 * members, CanIdentify, Flash and PopUpMenu, are each forwarded by the runtime to the native
 * object.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.Display;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("58496D31-AFA0-41F6-9A94-1B23E8706F3D"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class SimpleMapServerIdentifyObjectClass : IIdentifyObj, SimpleMapServerIdentifyObject, IIdentifyObject, IMapServerIdentifyObject
    {
        /// <summary>
        /// The layer is marshaled as a COM interface pointer, and the native answer comes back as a
        /// managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanIdentify([MarshalAs(UnmanagedType.Interface), In] ILayer pLayer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Flash([In, MarshalAs(UnmanagedType.Interface)] IScreenDisplay pDisplay);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PopUpMenu([In] int x, [In] int y);
    }
}
