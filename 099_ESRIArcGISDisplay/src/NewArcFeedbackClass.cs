/*
 * Exposes a native COM feedback object that sketches a new circular arc on a screen display, with
 * every member an extern forwarded to it. Points reach it through Start, StartTangent,
 * SetMidpoint, SetEndpoint and MoveTo. Refresh repaints into a device-context handle, Abort takes
 * no arguments, and Stop hands back an ICircularArc through an out parameter. MoveTo and Refresh
 * each have a public version and an explicit IDisplayFeedback2 version.
 */
namespace ESRI.ArcGIS.Display
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// New creates the coclass registered under this Guid, and with no class interface, clients use
    /// the listed interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None), Guid("2A5036A0-4E03-44B7-A6DF-48E0A0D4E8E6")]
    public class NewArcFeedbackClass : NewArcFeedback, IDisplayFeedback, IDisplayFeedback2, INewArcFeedback
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Next([In] bool forward);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEndpoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMidpoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        /// <summary>
        /// The IDisplayFeedback2 versions of MoveTo and Refresh are explicit. Calls through that
        /// interface land here, and calls through the other interfaces use the public methods
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback2.MoveTo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback2.Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        /// <summary>
        /// Tangent has no In attribute, but it is neither ref nor out, so only the reference is
        /// passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartTangent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISegment tangent);
        /// <summary>
        /// Because Arc is an out parameter marked Out, nothing is marshaled in for it, and the arc
        /// reaches the caller only when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [Out, MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.ICircularArc Arc);
        /// <summary>
        /// Display can be read and set directly on the class.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
