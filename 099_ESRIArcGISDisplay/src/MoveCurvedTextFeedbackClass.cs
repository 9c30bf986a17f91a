/*
 * Wraps a creatable COM feedback object for curved text. Start receives a from point, a reference
 * scale, a cursor point, an offset, an esriMoveTextConstraints value and a flipped flag.
 * FollowShape takes a feature geometry with its own reference scale, and MoveTo and Refresh take a
 * point and a device context handle. Stop hands back an IGeometry, and Display is read and written
 * on the COM object itself.
 */
namespace ESRI.ArcGIS.Display {
    using ESRI.ArcGIS.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("A8BECDF3-90DD-4452-8DF9-37D8577C8C94")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MoveCurvedTextFeedbackClass : MoveCurvedTextFeedback, IMoveCurvedTextFeedback {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FollowShape([In] [MarshalAs(UnmanagedType.Interface)] IGeometry featureGeometry, [In] double ReferenceScale);
        /// <summary>
        /// fromPoint and cursorPoint are both IPoint, and ReferenceScale and Offset are both
        /// double, so swapping either pair still compiles and shows up only at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In] [MarshalAs(UnmanagedType.Interface)] IPoint fromPoint, [In] double ReferenceScale, [In] [MarshalAs(UnmanagedType.Interface)] IPoint cursorPoint, [In] double Offset, [In] esriMoveTextConstraints Constraint, [In] bool flipped);
        /// <summary>
        /// The result is a COM interface pointer that the runtime wraps for .NET and types as
        /// IGeometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry Stop();
        /// <summary>
        /// Each Display accessor is an InternalCall, so every read asks the COM object for its
        /// current IScreenDisplay.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
