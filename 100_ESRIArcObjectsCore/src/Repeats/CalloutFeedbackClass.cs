/*
 * Binds a creatable COM coclass that implements both ICalloutFeedback and ICalloutFeedback2. The
 * public virtual members are matched to the interfaces implicitly. ICalloutFeedback2 gets explicit
 * implementations of Refresh, MoveTo, Stop and MoveAnchorTo plus its Symbol and Display
 * properties, and a Start overload that adds a reference scale. Every member is extern and
 * forwarded by the runtime to the COM object, so calls through either interface reach the same
 * native instance.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("E4543892-040C-11D4-8267-0080C79F0371"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CalloutFeedbackClass : CalloutFeedback, ICalloutFeedback, ICalloutFeedback2
    {
        /// <summary>
        /// hDC is a device-context handle passed as an int under the OLE_HANDLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveTo([MarshalAs(UnmanagedType.Interface), In] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Start([MarshalAs(UnmanagedType.Interface), In] ISymbol Symbol, [MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry, [MarshalAs(UnmanagedType.Interface), In] IPoint Point);
        /// <summary>
        /// The result comes back as an IPolyline interface pointer. The explicit
        /// ICalloutFeedback2.Stop below has the same signature but its own slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPolyline Stop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveAnchorTo([MarshalAs(UnmanagedType.Interface), In] IPoint Point);

        /// <summary>
        /// Readable and writable only through an ICalloutFeedback2 reference, because the
        /// implementation is explicit.
        /// </summary>
        extern ISymbol ICalloutFeedback2.Symbol
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Set-only: the screen display can be assigned through this property but not read back.
        /// </summary>
        extern IScreenDisplay ICalloutFeedback2.Display
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Explicit twin of the public Refresh above, reached only through an ICalloutFeedback2
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICalloutFeedback2.Refresh([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICalloutFeedback2.MoveTo([MarshalAs(UnmanagedType.Interface), In] IPoint Point);
        /// <summary>
        /// Overload of Start with an extra double ReferenceScale. Because it is public, it can be
        /// called on the class directly as well as through an interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Start([MarshalAs(UnmanagedType.Interface), In] ISymbol Symbol, [MarshalAs(UnmanagedType.Interface), In] IGeometry Geometry, [MarshalAs(UnmanagedType.Interface), In] IPoint Point, [In] double ReferenceScale);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IPolyline ICalloutFeedback2.Stop();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ICalloutFeedback2.MoveAnchorTo([MarshalAs(UnmanagedType.Interface), In] IPoint Point);
    }
}
