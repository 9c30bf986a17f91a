/*
 * Wraps a creatable COM feedback object for a single point. Start takes the point and a click
 * point, MoveTo and Refresh take a point and a device context handle, and Stop returns an IPoint.
 * IDisplayFeedback2 gets explicit Refresh and MoveTo, so calls through that interface bind to
 * their own members.
 */
namespace ESRI.ArcGIS.Display {
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("29D782C8-2429-11D3-9F36-00C04F6BDD7F")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MovePointFeedbackClass : MovePointFeedback, IMovePointFeedback, IDisplayFeedback2 {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Both arguments are IPoint, the point first and clickPoint second; swapping them still
        /// compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] [MarshalAs(UnmanagedType.Interface)] IPoint clickPoint);
        /// <summary>
        /// Stop returns the point as a COM interface pointer wrapped for .NET.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint Stop();
        /// <summary>
        /// Calls made through an IDisplayFeedback2 reference bind to these explicit members, not to
        /// the public Refresh and MoveTo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback2.Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDisplayFeedback2.MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Display has an InternalCall get and set, so each access goes to the COM object.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
