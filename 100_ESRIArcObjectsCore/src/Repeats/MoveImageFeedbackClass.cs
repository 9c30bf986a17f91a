/*
 * Wraps a creatable COM class that answers to both IMoveImageFeedback and IMoveImageFeedback2. The
 * four public methods serve the first interface and the class itself. The same four are declared
 * again as explicit members of the second, so the declaration that runs depends on the reference
 * type used for the call. Symbol, Display and Bounds are reachable only by casting to
 * IMoveImageFeedback2. Display and Bounds can be set through it but not read back.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers go through the two
    /// implemented interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport, Guid("8C25C472-2030-11D2-A28C-080009B6F22B"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MoveImageFeedbackClass : MoveImageFeedback, IMoveImageFeedback, IMoveImageFeedback2
    {
        /// <summary>
        /// MethodCodeType.Runtime together with InternalCall means the runtime supplies the body by
        /// calling into the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Start([In, MarshalAs(UnmanagedType.Interface)] IPoint Anchor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearImage();
        /// <summary>
        /// This is an explicit implementation. Only a reference typed as IMoveImageFeedback2
        /// reaches it, and it dispatches through that interface's own slot rather than the public
        /// Refresh above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IMoveImageFeedback2.Refresh([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IMoveImageFeedback2.MoveTo([In, MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IMoveImageFeedback2.Start([In, MarshalAs(UnmanagedType.Interface)] IPoint Anchor);
        /// <summary>
        /// ClearImage is duplicated for IMoveImageFeedback2 in the same way as Refresh, MoveTo and
        /// Start.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IMoveImageFeedback2.ClearImage();
        /// <summary>
        /// Display_2 is a public read-only property that returns an IDisplay. The
        /// IMoveImageFeedback2 Display setter takes an IScreenDisplay, so the two are separate
        /// members.
        /// </summary>
        public virtual extern IDisplay Display_2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Symbol has both get and set, but only through IMoveImageFeedback2. The setter's value is
        /// marshalled in as an interface pointer.
        /// </summary>
        extern ISymbol IMoveImageFeedback2.Symbol
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// Display is setter only: the screen display can be assigned through IMoveImageFeedback2
        /// but not read from it there.
        /// </summary>
        extern IScreenDisplay IMoveImageFeedback2.Display { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Bounds is likewise write-only through IMoveImageFeedback2, with the envelope passed in
        /// as an interface pointer.
        /// </summary>
        extern IEnvelope IMoveImageFeedback2.Bounds { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
