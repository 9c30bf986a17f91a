/*
 * Exposes a COM text graphic element to .NET as a runtime-callable wrapper. The ComImport and Guid
 * attributes make `new TextElementClass()` create the COM object with that CLSID, and every member
 * is an extern InternalCall stub that the runtime routes to the matching interface slot on that
 * object, so no logic runs in managed code. The wrapper holds no managed fields: geometry, symbol,
 * text and parts live in the COM object and are reached only through these calls. Members whose
 * name and signature appear on more than one implemented interface are explicit interface
 * implementations, so the interface a caller casts to decides which COM slot runs. A failing
 * HRESULT from any call surfaces as a .NET exception rather than a return value.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("204034D3-F6EA-11D0-83AD-080009B996CC")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class TextElementClass : TextElement, IElement, IElementProperties, IElementProperties2, IElementProperties3, ITextElement, IGraphicElement, IBoundsProperties, IGroupSymbolElement, ISymbolCollectionElement, ITransform2D, IPersistStream, IPropertySupport, IElementEditVertices, IElementEditCallout, IClone, IMultiPartTextElement, IXMLSerialize
    {
        #region IElement Members

        /// <summary>
        /// Returns nothing, so any result can only reach the caller through the Bounds envelope
        /// passed in. The [In] attribute marshals only the interface pointer, so the COM object
        /// receives a reference to the caller's envelope, not a copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope Bounds);

        /// <summary>
        /// Follows the same pattern as QueryBounds: the caller supplies the outline polygon, and
        /// the return value carries nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryOutline([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] IPolygon outline);

        /// <summary>
        /// The coordinates and tolerance are plain doubles passed by value. The bool result uses
        /// the COM interop default for bool, a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([In] double x, [In] double y, [In] double Tolerance);

        /// <summary>
        /// The display and the ITrackCancel are passed straight through as COM interface pointers
        /// with no managed checks, so a null argument reaches the COM object as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

        /// <summary>
        /// Activate receives a display while Deactivate takes none, so any display kept between the
        /// two calls stays inside the COM object; this wrapper stores nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();

        #endregion

        #region IElementProperties2 Members

        /// <summary>
        /// This is an explicit implementation, reachable only after casting to IElementProperties2.
        /// IElementProperties and IElementProperties3 each declare a Name with the same signature
        /// in separate COM slots, so none of the three can be the public member.
        /// </summary>
        extern string IElementProperties2.Name
        {
            // The BSTR returned by COM is converted to a .NET string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The .NET string is converted to a BSTR for the call.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IElementProperties2.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The flag crosses as a VARIANT_BOOL, the COM interop default for bool.
        /// </summary>
        extern bool IElementProperties2.AutoTransform
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT; for example, a boxed int goes out
        /// as VT_I4 and a string as VT_BSTR.
        /// </summary>
        extern object IElementProperties2.CustomProperty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// This public CanRotate implements IElementProperties2 and is what a call on a
        /// TextElementClass reference reaches. A cast to IElementProperties3 reaches that
        /// interface's own explicit CanRotate slot instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRotate();

        #endregion

        #region IElementProperties3 Members

        /// <summary>
        /// These members have the same shape as the IElementProperties2 properties above but occupy
        /// distinct slots, reached only through an IElementProperties3 reference.
        /// </summary>
        extern string IElementProperties3.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string IElementProperties3.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern bool IElementProperties3.AutoTransform
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern object IElementProperties3.CustomProperty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IElementProperties3.CanRotate();

        /// <summary>
        /// ReferenceScale is declared only for IElementProperties3 and, being explicit, needs a
        /// cast to that interface.
        /// </summary>
        extern double IElementProperties3.ReferenceScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        #endregion

        #region ITextElement Members

        /// <summary>
        /// This public method serves ITextElement. ISymbolCollectionElement declares an identical
        /// signature, so its version below is explicit, and a call on a class reference always
        /// lands here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExportToESRIAnno([In] [MarshalAs(UnmanagedType.Interface)] IStream stream);

        /// <summary>
        /// This is the two-argument overload from ITextElement. The three-argument version that
        /// also takes a symbol collection belongs to ISymbolCollectionElement; since the parameter
        /// lists differ, both can be public.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportFromESRIAnno([In] [MarshalAs(UnmanagedType.Interface)] IStream stream, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference SpatialReference);

        /// <summary>
        /// Like ExportToESRIAnno, this public method is the ITextElement version; the
        /// ISymbolCollectionElement one with the same parameters must be reached by casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawESRIAnno([In] [MarshalAs(UnmanagedType.Interface)] IStream stream, [In] [MarshalAs(UnmanagedType.Interface)] ISymbolCollection SymbolCollection, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference spatialRef, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);

        #endregion

        #region ISymbolCollectionElement Members

        /// <summary>
        /// This property is get-only, so the identifier can be read but not set through this
        /// wrapper.
        /// </summary>
        extern int ISymbolCollectionElement.SymbolID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The interface pointer returned by COM is wrapped as an ISymbol, and the caller casts it
        /// for a more specific symbol interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISymbol GetSharedSymbol();

        /// <summary>
        /// The explicit twin of the public ExportToESRIAnno, called only through an
        /// ISymbolCollectionElement reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISymbolCollectionElement.ExportToESRIAnno([In] [MarshalAs(UnmanagedType.Interface)] IStream stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportFromESRIAnno([In] [MarshalAs(UnmanagedType.Interface)] IStream stream, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference SpatialReference, [In] [MarshalAs(UnmanagedType.Interface)] ISymbolCollection SymbolCollection);

        /// <summary>
        /// The explicit twin of the public DrawESRIAnno; the argument order is identical, so only
        /// the cast distinguishes the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISymbolCollectionElement.DrawESRIAnno([In] [MarshalAs(UnmanagedType.Interface)] IStream stream, [In] [MarshalAs(UnmanagedType.Interface)] ISymbolCollection SymbolCollection, [In] [MarshalAs(UnmanagedType.Interface)] ISpatialReference spatialRef, [In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display);

        /// <summary>
        /// XOffset and the following offset and alignment properties are reachable only through an
        /// ISymbolCollectionElement cast.
        /// </summary>
        extern double ISymbolCollectionElement.XOffset
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern double ISymbolCollectionElement.YOffset
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Enum values cross the COM boundary as their underlying integers.
        /// </summary>
        extern esriTextVerticalAlignment ISymbolCollectionElement.VerticalAlignment
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern esriTextHorizontalAlignment ISymbolCollectionElement.HorizontalAlignment
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern double ISymbolCollectionElement.FlipAngle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// This property shares its name with IElementProperties3.AnchorPoint but is typed IPoint
        /// rather than esriAnchorPointEnum, so both must be explicit, and the cast picks which one
        /// runs.
        /// </summary>
        extern IPoint ISymbolCollectionElement.AnchorPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern double ISymbolCollectionElement.Size
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern IColor ISymbolCollectionElement.Color
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern ITextPath ISymbolCollectionElement.TextPath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The text crosses as a BSTR in both directions.
        /// </summary>
        extern string ISymbolCollectionElement.Text
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IElement.Geometry is also explicit with the same IGeometry type, so the interface
        /// reference used decides which slot is read or written.
        /// </summary>
        extern IGeometry ISymbolCollectionElement.Geometry
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        #endregion

        #region ITransform2D Members

        /// <summary>
        /// The parameters carry no [In] attribute, but doubles are passed by value, so nothing is
        /// copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move(double dx, double dy);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);

        /// <summary>
        /// The origin is passed as an interface pointer, with separate x and y factors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double rotationAngle);

        /// <summary>
        /// The direction enum is sent as an integer alongside the transformation's interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform(esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);

        #endregion

        #region IPersistStream Members

        /// <summary>
        /// The out parameter receives the class identifier, as IPersist's GetClassID defines.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Follows the IPersistStream contract: Load initializes the object from the given stream
        /// and Save writes to one. fClearDirty is a Win32 BOOL carried as an int, where any nonzero
        /// value means true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// _ULARGE_INTEGER is the unsigned 64-bit size struct that IPersistStream uses for the
        /// maximum byte count Save may need, filled through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        #endregion

        #region IPropertySupport Members

        /// <summary>
        /// Applies and CanApply take any COM object as a raw IUnknown and answer with a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// This is the getter of an indexed property taking pUnk. C# cannot declare named indexed
        /// properties, so it is written as a get_ method marked SpecialName to bind to that
        /// accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([In] [MarshalAs(UnmanagedType.IUnknown)] object pUnk);

        /// <summary>
        /// Apply also passes and returns raw IUnknown objects, so the caller must cast the result
        /// to a usable interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([In] [MarshalAs(UnmanagedType.IUnknown)] object newObject);

        #endregion

        #region IElementEditVertices Members

        /// <summary>
        /// The tracker comes back as an ISelectionTracker interface pointer created on the COM
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelectionTracker GetMoveVerticesSelectionTracker();

        #endregion

        #region IElementEditCallout Members

        /// <summary>
        /// This tracker is the callout counterpart to GetMoveVerticesSelectionTracker, declared by
        /// IElementEditCallout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelectionTracker GetMoveTextSelectionTracker();

        #endregion

        #region IClone Members

        /// <summary>
        /// The copy comes back typed as IClone, so the caller casts it to the element interface it
        /// needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();

        /// <summary>
        /// Assign takes the source as an IClone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

        /// <summary>
        /// IsEqual and IsIdentical both take an IClone and return a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

        #endregion

        #region IMultiPartTextElement Members

        /// <summary>
        /// ConvertToMultiPart needs a display, while ConvertToSinglePart takes none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertToMultiPart([MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertToSinglePart();

        /// <summary>
        /// Index is passed as a 32-bit int; its valid range is checked on the COM side, and a
        /// rejected index surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IElement QueryPart([In] int Index);

        /// <summary>
        /// ReplacePart and InsertPart take the same index, BSTR text and geometry triple.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplacePart([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertPart([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Text, [In] [MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);

        /// <summary>
        /// DeletePart takes only the index of the part to remove.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeletePart([In] int Index);

        /// <summary>
        /// SynchronizeParts takes a display, as ConvertToMultiPart does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SynchronizeParts([In] [MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay);

        #endregion

        #region IXMLSerialize Members

        /// <summary>
        /// Serialize and Deserialize both go through the caller-supplied IXMLSerializeData object
        /// rather than a stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        #endregion
        /// <summary>
        /// Symbol is public and typed ITextSymbol, so it is reachable directly on a class reference
        /// without a cast.
        /// </summary>
        public virtual extern ITextSymbol Symbol { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This is the enum-typed AnchorPoint; the IPoint-typed one belongs to
        /// ISymbolCollectionElement.
        /// </summary>
        extern esriAnchorPointEnum IElementProperties3.AnchorPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Reaching this property needs an IElement reference; ISymbolCollectionElement.Geometry is
        /// a separate explicit slot.
        /// </summary>
        extern IGeometry IElement.Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The base IElementProperties versions of Name and Type get their own explicit slots,
        /// apart from the Properties2 and Properties3 ones.
        /// </summary>
        extern string IElementProperties.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string IElementProperties.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// As with the other CustomProperty slots, the value crosses the boundary as a VARIANT.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
        /// <summary>
        /// Locked is public, so it can be read or set on a class reference without a cast.
        /// </summary>
        public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
