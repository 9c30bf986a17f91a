/*
 * Wraps a native TIN identify result, and every member is forwarded by the runtime to the COM
 * object. Alongside CanIdentify, Flash and PopUpMenu, it reads property/value pairs by index,
 * returns a location point and exposes SetupEntity.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The type library flags this class as both creatable and restricted.
    /// </summary>
    [ComImport, Guid("70FD6DBF-A2AD-4A76-B9DE-78924C6668FB"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FRestricted), ClassInterface(ClassInterfaceType.None)]
    public class SimpleTinIdentifyObjClass : IIdentifyObj, ITinIdentifyObj, ITinIdentifyObj2, SimpleTinIdentifyObj
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanIdentify([MarshalAs(UnmanagedType.Interface), In] ILayer pLayer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Flash([In, MarshalAs(UnmanagedType.Interface)] IScreenDisplay pDisplay);
        /// <summary>
        /// Both out values are BSTRs converted to managed strings, and Index is passed through
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPropAndValues([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string Property, [MarshalAs(UnmanagedType.BStr)] out string Value);
        /// <summary>
        /// Location returns the point through an out parameter, so the caller supplies no point
        /// object of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Location([MarshalAs(UnmanagedType.Interface)] out IPoint ppPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PopUpMenu([In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetupEntity();
    }
}
