/*
 * Creates and calls a COM class through IMovePointFeedback, and all four members are extern calls
 * that the runtime forwards to it. Start is the only member that takes two points, Point and a
 * separate clickPoint. Stop returns a single IPoint.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid ties construction to the registered COM class.
    /// ClassInterfaceType.None leaves IMovePointFeedback as the route for calls.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("29D782C8-2429-11D3-9F36-00C04F6BDD7F"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MovePointFeedbackClass : MovePointFeedback, IMovePointFeedback
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Both arguments have the same type, so swapping Point and clickPoint compiles without
        /// error. Keep the declared order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Start([In, MarshalAs(UnmanagedType.Interface)] IPoint Point, [In, MarshalAs(UnmanagedType.Interface)] IPoint clickPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint Stop();
    }
}
