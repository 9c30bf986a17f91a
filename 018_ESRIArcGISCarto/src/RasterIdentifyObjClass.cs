/*
 * Wraps a COM identify result for rasters that holds property and value string pairs, flashes
 * itself on a screen display and shows a popup menu at a point. Every call goes to the COM object.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.Display;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Unlike the other classes here, the attribute carries no FCanCreate flag.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("61704B78-DE2B-11D2-9FCE-00C04F799F23")]
    public class RasterIdentifyObjClass : RasterIdentifyObj, IRasterIdentifyObj, IRasterIdentifyObj2, IIdentifyObj, IRowIdentifyObject
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertPropAndValue([In, MarshalAs(UnmanagedType.BStr)] string Property, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Index selects the pair, and both outputs come back as BSTRs that the runtime turns into
        /// managed strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPropAndValues([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string Property, [MarshalAs(UnmanagedType.BStr)] out string Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanIdentify([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Flash([In, MarshalAs(UnmanagedType.Interface)] IScreenDisplay pDisplay);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PopUpMenu([In] int x, [In] int y);
    }
}
