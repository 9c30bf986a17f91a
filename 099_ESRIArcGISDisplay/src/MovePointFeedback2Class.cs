/*
 * Wraps a creatable COM feedback object whose Start takes an IGeometry and an IPoint. SelectVertex
 * takes an int index, and MoveTo and Refresh take a point and a device context handle. Stop takes
 * a final IPoint and returns an IGeometry, while Abort takes nothing and returns nothing.
 * IDisplayFeedback2 gets explicit Refresh and MoveTo, while the public pair serves the other
 * listed interfaces that declare them.
 */
namespace ESRI.ArcGIS.Display {
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("EB5178E6-C8E8-4780-88FC-BD677BEC0E29")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MovePointFeedback2Class : MovePointFeedback2, IDisplayFeedback, IDisplayFeedback2, IMovePointFeedback2 {
        /// <summary>
        /// These are not explicit, so they implement the matching members of IDisplayFeedback and
        /// of any other listed interface that declares them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Calls through an IDisplayFeedback2 reference bind to this explicit pair instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback2.Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback2.MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// The vertex is a plain int index forwarded unchanged; any range check happens on the COM
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectVertex([In] int vertex);
        /// <summary>
        /// Point carries no [In] attribute, but an interface parameter without ref or out is still
        /// marshalled into the call only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Unlike Stop in the other move feedbacks, this one also takes a point, and it returns the
        /// resulting IGeometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Stop([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Abort returns nothing, so no geometry comes back from it, unlike Stop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();
        public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
