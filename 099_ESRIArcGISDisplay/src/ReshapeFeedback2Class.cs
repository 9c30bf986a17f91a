/*
 * Wraps a creatable native COM class whose members are all extern. It exposes display-feedback
 * calls and reshape-specific calls on one object. The reshape calls start from a geometry and
 * point, select a vertex, and stop with a point that yields a geometry, or abort.
 */
namespace ESRI.ArcGIS.Display
{
    using ESRI.ArcGIS;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;

    [ComImport, Guid("F9E5D8D2-3CB0-44C8-8CA3-1D95FE8AE47E"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ReshapeFeedback2Class : ReshapeFeedback2, IDisplayFeedback, IDisplayFeedback2, IReshapeFeedback2
    {
        /// <summary>
        /// The device context handle crosses as an int typed as OLE_HANDLE.
        /// </summary>
        public virtual extern void Refresh([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        public virtual extern void MoveTo([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// IDisplayFeedback2 callers bind to these explicit slots, not to the public Refresh and
        /// MoveTo.
        /// </summary>
        extern void IDisplayFeedback2.Refresh([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        extern void IDisplayFeedback2.MoveTo([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);
        public virtual extern void SelectVertex([In] int Part, [In] int vertex);
        /// <summary>
        /// Point and stretch have no [In] attribute, but by-value parameters still marshal inward
        /// by default.
        /// </summary>
        public virtual extern void Start([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [MarshalAs(UnmanagedType.Interface)] IPoint Point, bool stretch);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Stop([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);
        public virtual extern void Abort();
        /// <summary>
        /// Both accessors are runtime internal calls that forward to the native property.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
