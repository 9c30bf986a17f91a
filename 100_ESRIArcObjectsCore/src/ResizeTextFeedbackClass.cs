/*
 * Wraps a creatable COM object that gives resize feedback for text. It can be started from a text
 * symbol, the text geometry, a reference scale, an envelope geometry and a point, or run as a
 * plain envelope resize through IResizeEnvelopeFeedback and IResizeEnvelopeFeedback2. Every member
 * is an extern InternalCall stub forwarded to the COM object named by the GUID, and that object
 * holds all state. Many members share names across the three interfaces, so the static type of the
 * reference decides which declaration is called. Whether those declarations share state is up to
 * the COM object.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// new ResizeTextFeedbackClass() creates the COM object by this class ID; no class interface is
    /// generated, so callers use the implemented interfaces.
    /// </summary>
    [ComImport()]
    [Guid("3D459D38-0843-45CC-949B-BF7FE268B0ED")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ResizeTextFeedbackClass : ResizeTextFeedback, IResizeTextFeedback, IResizeEnvelopeFeedback, IResizeEnvelopeFeedback2 {
        extern ESRI.ArcGIS.Display.IScreenDisplay ESRI.ArcGIS.Display.IDisplayFeedback.Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// IResizeTextFeedback.Symbol and IResizeEnvelopeFeedback2.Symbol are separate explicit
        /// members; each is reached only through a cast to its own interface.
        /// </summary>
        extern ISymbol IResizeTextFeedback.Symbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Three Display setters exist, on IDisplayFeedback, IResizeTextFeedback and
        /// IResizeEnvelopeFeedback2; all are set-only, so the display cannot be read back through
        /// this class.
        /// </summary>
        extern IScreenDisplay IResizeTextFeedback.Display { [MethodImpl(MethodImplOptions.InternalCall)] [param: In()] [param: MarshalAs(UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.Display.esriEnvelopeEdge ESRI.ArcGIS.Display.IResizeEnvelopeFeedback.ResizeEdge { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern ESRI.ArcGIS.Display.esriEnvelopeConstraints ESRI.ArcGIS.Display.IResizeEnvelopeFeedback.Constraint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Refresh and MoveTo on a class reference run these public declarations; the
        /// IResizeEnvelopeFeedback and IResizeEnvelopeFeedback2 versions further down need casts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        
        /// <summary>
        /// Three public Start overloads differ by arity and parameter type: five arguments bind
        /// here, two arguments with an IEnvelope first argument bind to the IEnvelope overload, and
        /// two with an IGeometry first argument bind to the IGeometry one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In] [MarshalAs(UnmanagedType.Interface)] ITextSymbol TextSymbol, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry textGeom, [In] double ReferenceScale, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry Envelope, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        
        /// <summary>
        /// A class reference gets this double-returning Stop; an IEnvelope result needs a cast to
        /// IResizeEnvelopeFeedback, and an IGeometry result needs a cast to
        /// IResizeEnvelopeFeedback2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double Stop();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IResizeEnvelopeFeedback.Refresh([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IResizeEnvelopeFeedback.MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Envelope, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnvelope IResizeEnvelopeFeedback.Stop();
        
        extern ISymbol IResizeEnvelopeFeedback2.Symbol {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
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
        /// <summary>
        /// AspectRatio is a double with no managed check; the COM object decides which values it
        /// accepts.
        /// </summary>
        extern double IResizeEnvelopeFeedback2.AspectRatio {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In] [MarshalAs(UnmanagedType.Interface)] IGeometry Envelope, [In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IGeometry IResizeEnvelopeFeedback2.Stop();
    }
}
