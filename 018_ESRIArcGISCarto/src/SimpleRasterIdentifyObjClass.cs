/*
 * Wraps a native raster identify result that stores property/value string pairs.
 * InsertPropAndValue adds a pair, and GetPropAndValues reads a pair back by index. Both directions
 * marshal the strings as COM BSTRs.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.Display;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The type library marks this class as restricted and omits the creatable flag that the
    /// neighbouring wrappers carry.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FRestricted), Guid("5FFAD6DB-9CC2-45BC-8C88-598EDF5E55C4"), ClassInterface(ClassInterfaceType.None)]
    public class SimpleRasterIdentifyObjClass : IIdentifyObj, IRasterIdentifyObj, IRasterIdentifyObj2, SimpleRasterIdentifyObj, IIdentifyObject
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CanIdentify([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Flash([In, MarshalAs(UnmanagedType.Interface)] IScreenDisplay pDisplay);
        /// <summary>
        /// Both outputs are BSTR out parameters that interop converts to managed strings. Index is
        /// passed to the native object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPropAndValues([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string Property, [MarshalAs(UnmanagedType.BStr)] out string Value);
        /// <summary>
        /// Property and Value are marshaled in that order, so swapping the two string arguments
        /// would compile but store a reversed pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InsertPropAndValue([MarshalAs(UnmanagedType.BStr), In] string Property, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PopUpMenu([In] int x, [In] int y);
    }
}
