/*
 * Wraps a creatable COM snap agent used for both page-layout and graphic snapping, with each
 * method forwarded to the COM object. The public SnapX and SnapY serve IPageLayoutSnap callers.
 * IGraphicSnap gets explicit copies with the same signatures, so the interface reference chosen
 * decides which stub is called.
 */
namespace ESRI.ArcGIS.Carto
{
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("FC27FAB3-DB88-11D1-8778-0000F8751720")]
    public class RulerSnapClass : RulerSnap, IPageLayoutSnap, IGraphicSnap, ESRI.ArcGIS.esriSystem.IPersist
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SnapX([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [In] double Tolerance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SnapY([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [In] double Tolerance);
        /// <summary>
        /// Name is reachable only through IPageLayoutSnap and IGraphicSnap.
        /// </summary>
        extern string IPageLayoutSnap.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IGraphicSnap.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IGraphicSnap.SnapX([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [In] double Tolerance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IGraphicSnap.SnapY([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Shape, [In] double Tolerance);
        /// <summary>
        /// GetClassID is the only IPersist member. The class lists no IPersistStream, so this
        /// identifies the object's class but offers no way to save its state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
    }
}
