/*
 * Wraps a native COM snap object that is reachable through IPageLayoutSnap, IGraphicSnap and
 * IPersist. Every member is an InternalCall forward to the object created from the CLSID below,
 * and nothing is held in managed fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Carto
{
    [ComImport]
    [Guid("FC27FAB1-DB88-11D1-8778-0000F8751720")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GuideSnapClass : GuideSnap, IPageLayoutSnap, IGraphicSnap, ESRI.ArcGIS.esriSystem.IPersist
    {
        /// <summary>
        /// Calls made through IGraphicSnap bind to the explicit SnapX and SnapY further down. These
        /// public ones serve the class and any interface here without an explicit pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SnapX([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [In] double Tolerance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SnapY([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [In] double Tolerance);

        /// <summary>
        /// Name has only a getter, is implemented explicitly on both snap interfaces and returns a
        /// BSTR, so reading it requires a cast.
        /// </summary>
        extern string IPageLayoutSnap.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IGraphicSnap.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IGraphicSnap.SnapX([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [In] double Tolerance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IGraphicSnap.SnapY([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [In] double Tolerance);

        /// <summary>
        /// GetClassID serves IPersist and returns the CLSID by value through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
    }
}
