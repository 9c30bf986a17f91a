/*
 * Wraps a creatable COM feedback object for a polyline that also implements IGeodeticLineFeedback.
 * Start takes the IPolyline and an IPoint, MoveTo and Refresh take a point and a device context
 * handle, and Stop returns an IPolyline. All members forward to the COM object through
 * InternalCall.
 */
namespace ESRI.ArcGIS.Display {
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("7A8276C8-5483-11D1-B6CF-080009B996CC")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MoveLineFeedbackClass : MoveLineFeedback, IMoveLineFeedback, IGeodeticLineFeedback {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// The polyline comes first and the point second; both are passed as COM interface
        /// pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In] [MarshalAs(UnmanagedType.Interface)] IPolyline polyline, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// The returned IPolyline is a new runtime wrapper around whatever interface pointer the
        /// COM object hands back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolyline Stop();
        /// <summary>
        /// Display has an InternalCall get and set, so the screen display is stored on the COM
        /// side.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
