/*
 * Maps a creatable COM class behind IMovePolygonFeedback onto managed code, and each member is an
 * extern call the runtime forwards. It follows the envelope and line wrappers: Start receives a
 * polygon and a point, MoveTo and Refresh take a point or device-context handle, and Stop returns
 * an IPolygon.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("7A8276CA-5483-11D1-B6CF-080009B996CC"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class MovePolygonFeedbackClass : MovePolygonFeedback, IMovePolygonFeedback
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Polygon and Point are passed as In interface pointers, so neither is marshalled back
        /// after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Start([In, MarshalAs(UnmanagedType.Interface)] IPolygon Polygon, [In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// The polygon comes back as an interface pointer that the runtime wraps for managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolygon Stop();
    }
}
