/*
 * Wraps a creatable COM feedback object that moves a group of geometries. AddGeometry passes one
 * IGeometry per call and ClearGeometry takes no arguments; Start takes an anchor IPoint, MoveTo
 * takes later points, and Refresh draws into a device context handle. IDisplayFeedback2 gets
 * explicit Refresh and MoveTo alongside the public pair.
 */
namespace ESRI.ArcGIS.Display {
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("521B9DF4-0166-11D2-A254-080009B6F22B")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MoveGeometryFeedbackClass : MoveGeometryFeedback, IMoveGeometryFeedback, IDisplayFeedback2 {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Anchor is the single argument here; the geometries themselves come from AddGeometry
        /// rather than from Start.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In] [MarshalAs(UnmanagedType.Interface)] IPoint Anchor);
        /// <summary>
        /// Each call passes one geometry as a COM interface pointer, so several shapes need
        /// repeated calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddGeometry([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearGeometry();
        /// <summary>
        /// Calls made through an IDisplayFeedback2 reference bind to these explicit members, not to
        /// the public Refresh and MoveTo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback2.Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback2.MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
