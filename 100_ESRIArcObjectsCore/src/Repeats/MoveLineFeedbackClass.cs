/*
 * Gives managed code a creatable COM class behind IMoveLineFeedback, and every member is an extern
 * call forwarded by the runtime. It has the same shape as the envelope wrapper, with a polyline in
 * place of the envelope: Start receives the polyline and a point, and Stop returns an IPolyline.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("7A8276C8-5483-11D1-B6CF-080009B996CC"), ClassInterface(ClassInterfaceType.None)]
    public class MoveLineFeedbackClass : MoveLineFeedback, IMoveLineFeedback
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Both arguments are In interface pointers, polyline first and point second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Start([In, MarshalAs(UnmanagedType.Interface)] IPolyline Polyline, [In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Stop is the only member that returns a value, wrapped from an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolyline Stop();
    }
}
