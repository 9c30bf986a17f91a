/*
 * Wraps a creatable COM feedback object for a polygon that also implements IGeodeticLineFeedback.
 * Start takes the IPolygon and an IPoint, MoveTo and Refresh take a point and a device context
 * handle, and Stop returns an IPolygon. Every member forwards to the COM object through
 * InternalCall.
 */
namespace ESRI.ArcGIS.Display {
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("7A8276CA-5483-11D1-B6CF-080009B996CC")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MovePolygonFeedbackClass : MovePolygonFeedback, IMovePolygonFeedback, IGeodeticLineFeedback {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// The polygon comes first and the point second; both are passed as COM interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In] [MarshalAs(UnmanagedType.Interface)] IPolygon polygon, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// The returned IPolygon is a runtime wrapper around the interface pointer the COM object
        /// hands back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolygon Stop();
        /// <summary>
        /// Display's get and set both reach the COM object, so no screen display is cached in .NET.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
