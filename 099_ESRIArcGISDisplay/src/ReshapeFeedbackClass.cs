/*
 * Wraps a creatable native COM class whose members are all extern. It exposes one object through
 * IReshapeFeedback and both display-feedback interfaces. Unlike the geometry-based variant, Start
 * takes a path, an index and a stretch flag, and Stop takes no point and returns a path.
 */
namespace ESRI.ArcGIS.Display
{
    using ESRI.ArcGIS;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("4E315501-F4DD-11D1-8498-0000F875B9C6"), ClassInterface(ClassInterfaceType.None)]
    public class ReshapeFeedbackClass : ReshapeFeedback, IReshapeFeedback, IDisplayFeedback, IDisplayFeedback2
    {
        public virtual extern void Refresh([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        public virtual extern void MoveTo([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// The int index and bool stretch are passed by value to the native Start.
        /// </summary>
        public virtual extern void Start([In][MarshalAs(UnmanagedType.Interface)] IPath path, [In] int index, [In] bool stretch);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPath Stop();
        /// <summary>
        /// Each feedback interface has its own explicit Refresh and MoveTo slots. Calls through
        /// either interface reference never bind to the public members above.
        /// </summary>
        extern void IDisplayFeedback.Refresh([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        extern void IDisplayFeedback.MoveTo([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);
        extern void IDisplayFeedback2.Refresh([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        extern void IDisplayFeedback2.MoveTo([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// The screen display is read and written through runtime internal-call accessors.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
