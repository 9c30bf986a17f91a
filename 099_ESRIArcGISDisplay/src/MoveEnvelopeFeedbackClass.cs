/*
 * Wraps a creatable COM feedback object for an envelope. Start takes the IEnvelope and an IPoint,
 * MoveTo takes further points, Refresh draws into a device context handle, and Stop returns an
 * IEnvelope. The class also lists IDisplayFeedback and IDisplayFeedback2, and each of these gets
 * its own explicit Refresh and MoveTo, so which method runs depends on the interface type the
 * caller holds.
 */
namespace ESRI.ArcGIS.Display {
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("9BF56F83-4F36-11D1-B6CD-080009B996CC")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MoveEnvelopeFeedbackClass : MoveEnvelopeFeedback, IMoveEnvelopeFeedback, IDisplayFeedback, IDisplayFeedback2 {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// The two arguments have different types, so the envelope must come first and the point
        /// second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In] [MarshalAs(UnmanagedType.Interface)] IEnvelope envelope, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnvelope Stop();
        /// <summary>
        /// Calling Refresh or MoveTo through an IDisplayFeedback reference binds to these explicit
        /// members rather than to the public virtual ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback.Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback.MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// This is the same explicit pairing for IDisplayFeedback2; removing it would make C# map
        /// that interface's Refresh and MoveTo onto the public methods instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback2.Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback2.MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Display is read and written through InternalCall accessors, so the screen display lives
        /// on the COM object and no copy is kept here.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
