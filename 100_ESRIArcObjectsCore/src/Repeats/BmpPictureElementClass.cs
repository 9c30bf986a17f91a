/*
 * A managed interop class for a creatable COM graphic element that holds a picture inside a frame.
 * It supports bounds and hit testing, drawing, transforms, persistence and cloning. Every member
 * is an extern InternalCall, so calls dispatch to the COM object through whichever interface
 * declares them, and the class keeps no managed state. A typical path is to import a picture from
 * a file or an IPictureDisp, place or transform it with Move, Scale or Rotate, and then draw it on
 * an IDisplay. Draw and the frame drawing methods take an ITrackCancel that is handed through to
 * COM.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The coclass BmpPictureElementClass
    /// </summary>
    [ComImport()]
    [Guid("827B9A91-C067-11D2-9F22-00C04F6BC8DD")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BmpPictureElementClass : BmpPictureElement, IElement, IElementProperties, IElementProperties2, IFrameElement, IFrameDraw, IFrameProperties, IPictureElement, IGraphicElement, IBoundsProperties, IOlePictureElement, ITransform2D, IPropertySupport, IPersistStream, IClone {

        /// <summary>
        /// The caller supplies the IEnvelope and the COM side fills it in place, so the envelope
        /// must already exist before the call; QueryOutline follows the same pattern with an
        /// IPolygon.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryOutline([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IPolygon Outline);
        
        /// <summary>
        /// X, Y and Tolerance are passed as plain doubles with no managed checks, so their units
        /// and any range limits are set by the COM implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([In] double X, [In] double Y, [In] double Tolerance);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        
        /// <summary>
        /// This property and the next three are explicit interface implementations, so they can be
        /// reached only through an IElementProperties2 reference and not through a
        /// BmpPictureElementClass variable. Strings cross as BSTRs, freed by the marshaller.
        /// </summary>
        extern string IElementProperties2.Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        extern string IElementProperties2.Type {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        extern bool IElementProperties2.AutoTransform {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// CustomProperty is marshalled as a VARIANT (UnmanagedType.Struct), so any value that a
        /// VARIANT can hold may be stored and returned as a boxed object.
        /// </summary>
        extern object IElementProperties2.CustomProperty {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRotate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawBackground([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawDraftMode([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawForeground([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel CancelTracker);
        
        /// <summary>
        /// Border and Background are also explicit implementations, reachable only through
        /// IFrameProperties, and are marshalled as COM interface pointers rather than copied.
        /// </summary>
        extern IBorder IFrameProperties.Border {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        extern IBackground IFrameProperties.Background {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The file name crosses as a BSTR; whether the path exists and the image can be read is
        /// left to the COM call, which surfaces a failing HRESULT as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportPictureFromFile([In, MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportPicture(
                    [In, MarshalAs(UnmanagedType.Interface)] 
                    [ComAliasName("stdole.IPictureDisp")] 
                    stdole.IPictureDisp pictureDisp);
        
        /// <summary>
        /// Move, MoveVector, Scale, Rotate and Transform carry no In attribute but take only value
        /// types or interface pointers, so only the element itself is changed. For example,
        /// Move(10, -5) shifts it 10 units along x and 5 units down y.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move(double dx, double dy);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double RotationAngle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform(
                    [ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] 
                    esriTransformDirection Direction, 
                    [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);
        
        /// <summary>
        /// Applies, CanApply and Apply exchange raw IUnknown pointers. Apply returns an IUnknown
        /// that the runtime wraps in a new or existing runtime callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object NewObject);
        
        /// <summary>
        /// The class id is returned through an out Guid rather than as a return value, following
        /// the COM persistence signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM BOOL carried as an int, where any nonzero value asks the object to
        /// clear its dirty flag after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// The size bound comes back as a 64-bit unsigned struct through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// Clone returns a new IClone from COM. Assign copies src into this object. IsEqual and
        /// IsIdentical each return a bool from the COM comparison of the two objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
