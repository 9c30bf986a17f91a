/*
 * Exposes a native COM feedback object for sketching a new circle on a screen display, with every
 * member an extern forwarded to it. Start and MoveTo take points, Refresh repaints into a
 * device-context handle, and Stop returns an ICircularArc. MoveTo and Refresh exist both publicly
 * and as explicit IDisplayFeedback2 implementations.
 */
namespace ESRI.ArcGIS.Display
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// New creates the coclass under this Guid, and clients reach it through INewCircleFeedback2 or
    /// IDisplayFeedback2.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None), Guid("B25AFFF1-5A00-4120-92E0-452E8544E444")]
    public class NewCircleFeedbackClass : NewCircleFeedback, INewCircleFeedback2, IDisplayFeedback2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        /// <summary>
        /// Stop takes no point and returns the arc as its result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.ICircularArc Stop();
        /// <summary>
        /// Calls made through an IDisplayFeedback2 reference land on these explicit versions, not
        /// on the public MoveTo and Refresh above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback2.MoveTo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback2.Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
