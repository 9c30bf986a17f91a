// GUID, interfaces and members from the original declaration in part 100 (its copy there is in src/Repeats).
namespace ESRI.ArcGIS.Display {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Maps a creatable COM class onto three interfaces, and the runtime forwards every member to
    /// the COM object as an internal call. Members that clash between IResizeEnvelopeFeedback and
    /// IResizeEnvelopeFeedback2 are explicit on the second, so a class-typed reference sees only
    /// the public Refresh, MoveTo, both Start overloads and the envelope-returning Stop.
    /// ResizeEdge, Constraint, Symbol and AspectRatio need a cast to an interface. The names
    /// suggest a start, move and stop sequence, but nothing here enforces that order.
    /// </summary>
    [ComImport()]
    [Guid("C3182FE2-4FB0-11D1-B6CD-080009B996CC")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ResizeEnvelopeFeedbackClass : ResizeEnvelopeFeedback, IResizeEnvelopeFeedback, IResizeEnvelopeFeedback2 {
        /// <summary>
        /// Set-only and explicit, so the display can be assigned only through an
        /// IDisplayFeedback-typed reference, not through the class.
        /// </summary>
        extern ESRI.ArcGIS.Display.IScreenDisplay ESRI.ArcGIS.Display.IDisplayFeedback.Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Explicit, like Constraint below, because IResizeEnvelopeFeedback2 declares a property of
        /// the same name; reach it by casting to IResizeEnvelopeFeedback.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriEnvelopeEdge ESRI.ArcGIS.Display.IResizeEnvelopeFeedback.ResizeEdge { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern ESRI.ArcGIS.Display.esriEnvelopeConstraints ESRI.ArcGIS.Display.IResizeEnvelopeFeedback.Constraint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// hDC carries a device context handle as a 32-bit int; this public method answers calls
        /// made through interfaces that have no explicit Refresh here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        
        /// <summary>
        /// A call on the class with an IEnvelope-typed argument binds here; an IGeometry-typed
        /// argument binds to the overload further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Envelope, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        
        /// <summary>
        /// Only this Stop can be public, since two methods cannot differ by return type alone; the
        /// IGeometry version needs an IResizeEnvelopeFeedback2 reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnvelope Stop();
        
        /// <summary>
        /// Symbol exists only on IResizeEnvelopeFeedback2 and, being explicit, cannot be reached
        /// from a class-typed reference.
        /// </summary>
        extern ISymbol IResizeEnvelopeFeedback2.Symbol {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// A second set-only Display slot, separate from the IDisplayFeedback one; the reference
        /// type the caller holds decides which slot is used.
        /// </summary>
        extern IScreenDisplay IResizeEnvelopeFeedback2.Display {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IResizeEnvelopeFeedback2.Refresh([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IResizeEnvelopeFeedback2.MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        
        [ComAliasName("ESRI.ArcObjects.Core.esriEnvelopeEdge")]
        extern esriEnvelopeEdge IResizeEnvelopeFeedback2.ResizeEdge {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriEnvelopeEdge")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("ESRI.ArcObjects.Core.esriEnvelopeEdge")]
            set;
        }
        [ComAliasName("ESRI.ArcObjects.Core.esriEnvelopeConstraints")]
        extern esriEnvelopeConstraints IResizeEnvelopeFeedback2.Constraint {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriEnvelopeConstraints")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: ComAliasName("ESRI.ArcObjects.Core.esriEnvelopeConstraints")]
            set;
        }
        extern double IResizeEnvelopeFeedback2.AspectRatio {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// No explicit Start is declared for IResizeEnvelopeFeedback2, so calls through that
        /// interface land on one of these public overloads.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Envelope, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        
        /// <summary>
        /// Returns IGeometry rather than IEnvelope, so callers who need an envelope must test or
        /// cast the result themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometry IResizeEnvelopeFeedback2.Stop();
    }
}
