/*
 * Wraps a COM-created graphic element that carries text. Every member is extern and marked
 * InternalCall, so the runtime forwards each call to the matching slot of the COM object's
 * interface, and none of the behaviour runs in managed code. The class lists many interfaces:
 * drawing and hit testing, property bags, annotation-stream export and import, 2D transforms,
 * stream and XML persistence, cloning, vertex and callout editing, and multi-part text. Some
 * members are public virtual and some are explicit implementations, the latter wherever two
 * interfaces declare the same name. Callers reach explicit members only by casting to the
 * interface they need. A failing COM HRESULT reaches the caller as an exception, not as a return
 * value.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// The GUID is the class ID, so with ComImport a plain new activates the COM object registered
    /// under it, and editing it breaks creation. ClassInterfaceType.None generates no class
    /// interface, so COM clients see the object only through the listed interfaces, and FCanCreate
    /// marks the coclass as creatable.
    /// </summary>
    [System.Runtime.InteropServices.Guid("1f44be49-3113-4d58-b1ce-c326328569ed")]
    [ComImport()]
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PMFTitleTextElementClass :
       PMFTitleTextElement, IElement, IElementProperties,
       IElementProperties2, IElementProperties3, ITextElement, IGraphicElement,
       IBoundsProperties, IGroupSymbolElement, ISymbolCollectionElement,
       ESRI.ArcGIS.Geometry.ITransform2D, ESRI.ArcGIS.esriSystem.IPersistStream,
       ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPropertySupport,
       IElementEditVertices, IElementEditCallout, ESRI.ArcGIS.esriSystem.IClone,
       IMultiPartTextElement, ESRI.ArcGIS.esriSystem.IXMLSerialize, IPMFTitleTextElement
    {
        #region Public Methods

        /// <summary>
        /// Returns nothing: the caller passes an existing envelope as an interface pointer and any
        /// result lands in that object, so it must be created before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Display.IDisplay Display, [MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Geometry.IEnvelope Bounds);

        /// <summary>
        /// Follows the same pattern as QueryBounds: the caller supplies the polygon instance that
        /// receives the outline.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryOutline([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Display.IDisplay Display, [MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Geometry.IPolygon outline);

        /// <summary>
        /// The three doubles go by value, and the bool result comes back through COM's
        /// VARIANT_BOOL, which the marshaler turns into true or false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([In]double x, [In]double y, [In]double Tolerance);

        /// <summary>
        /// Both the display and the cancel tracker are passed through as interface pointers;
        /// whether drawing stops early is decided on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Display.IDisplay Display, [MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);

        /// <summary>
        /// Activate takes a display but Deactivate at the next member takes none, so the pairing
        /// depends only on calling both on the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Display.IDisplay Display);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();

        /// <summary>
        /// IElementProperties, IElementProperties2 and IElementProperties3 each declare Name, so
        /// each copy is bound explicitly to its own interface slot, for example
        /// ((IElementProperties2)element).Name. The string crosses as a BSTR that the marshaler
        /// allocates on set and frees after copying on get.
        /// </summary>
        extern string IElementProperties2.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        /// <summary>
        /// Type is handled like Name: one explicit copy per property interface, each marshaled as a
        /// BSTR.
        /// </summary>
        extern string IElementProperties2.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        /// <summary>
        /// A managed bool maps to VARIANT_BOOL here, so any nonzero value from the COM side reads
        /// as true.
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
        /// The value travels as a VARIANT, so a string becomes VT_BSTR, an int VT_I4 and a double
        /// VT_R8, and the getter converts back to the matching managed type.
        /// </summary>
        extern object IElementProperties2.CustomProperty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Struct), In]
            set;
        }

        /// <summary>
        /// This public method serves each listed interface that declares CanRotate, except
        /// IElementProperties3, whose slot is bound explicitly further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanRotate();

        extern string IElementProperties3.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        extern string IElementProperties3.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In]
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
            [param: MarshalAs(UnmanagedType.Struct), In]
            set;
        }

        /// <summary>
        /// Bound only to IElementProperties3, so a call made through that interface never reaches
        /// the public CanRotate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IElementProperties3.CanRotate();

        /// <summary>
        /// Reachable only through a cast to IElementProperties3, since no other listed interface
        /// binds it here.
        /// </summary>
        extern double IElementProperties3.ReferenceScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Serves any listed interface with this signature other than ISymbolCollectionElement,
        /// which has its own explicit binding, so the two calls can reach different slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExportToESRIAnno([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.esriSystem.IStream stream);

        /// <summary>
        /// Two-argument overload; the three-argument version that also takes a symbol collection is
        /// chosen by argument count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportFromESRIAnno([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.esriSystem.IStream stream, [MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference);

        /// <summary>
        /// Public counterpart of the explicit ISymbolCollectionElement.DrawESRIAnno; the call goes
        /// to the slot of whichever interface was used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawESRIAnno([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.esriSystem.IStream stream, [MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Display.ISymbolCollection SymbolCollection, [MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Geometry.ISpatialReference spatialRef, [MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Display.IDisplay Display);

        /// <summary>
        /// Has only a getter, so the ID cannot be set through this interface.
        /// </summary>
        extern int ISymbolCollectionElement.SymbolID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper, so the same COM
        /// object comes back as the same managed wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Display.ISymbol GetSharedSymbol();

        /// <summary>
        /// Explicit binding, so this version runs only when the object is called through
        /// ISymbolCollectionElement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISymbolCollectionElement.ExportToESRIAnno([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.esriSystem.IStream stream);

        /// <summary>
        /// Three-argument overload, which adds the symbol collection to the stream and spatial
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ImportFromESRIAnno([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.esriSystem.IStream stream, [MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference, [MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Display.ISymbolCollection SymbolCollection);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISymbolCollectionElement.DrawESRIAnno([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.esriSystem.IStream stream, [MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Display.ISymbolCollection SymbolCollection, [MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Geometry.ISpatialReference spatialRef, [MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Display.IDisplay Display);

        /// <summary>
        /// The X and Y offsets are plain doubles passed by value, with units set by the COM object.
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
        /// Enum values cross as their underlying integers, with no validation on the managed side.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriTextVerticalAlignment ISymbolCollectionElement.VerticalAlignment
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern ESRI.ArcGIS.Display.esriTextHorizontalAlignment ISymbolCollectionElement.HorizontalAlignment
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
        /// ISymbolCollectionElement.AnchorPoint is a point, but IElementProperties3.AnchorPoint is
        /// an enum, so both must be explicit to coexist.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IPoint ISymbolCollectionElement.AnchorPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface), In]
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

        extern ESRI.ArcGIS.Display.IColor ISymbolCollectionElement.Color
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface), In]
            set;
        }

        extern ESRI.ArcGIS.Display.ITextPath ISymbolCollectionElement.TextPath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface), In]
            set;
        }

        /// <summary>
        /// Marshaled as a BSTR in both directions; a null string crosses as a null BSTR.
        /// </summary>
        extern string ISymbolCollectionElement.Text
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }

        /// <summary>
        /// Shares its name with IElement.Geometry, so each is bound to its own interface slot.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IGeometry ISymbolCollectionElement.Geometry
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface), In]
            set;
        }

        /// <summary>
        /// Translates by the two offsets, for example Move(10, -5) shifts x by 10 and y by -5 in
        /// the element's coordinate units.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move(double dx, double dy);

        /// <summary>
        /// The offset is given as a line rather than two numbers; interface parameters are inbound
        /// by default even without [In].
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.ILine v);

        /// <summary>
        /// The scale factors sx and sy apply relative to Origin, for example sx = 2 doubles
        /// distances from Origin along x.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint Origin, double sx, double sy);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.IPoint Origin, double rotationAngle);

        /// <summary>
        /// Direction picks which way the coordinates are pushed through the given transformation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Transform(ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geometry.ITransformation Transformation);

        /// <summary>
        /// Serves IPersistStream; IPersist's slot has its own explicit binding, and both fill the
        /// out Guid from the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        /// <summary>
        /// Reads from the stream at its current position, so the caller must position the stream
        /// where an earlier Save began writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL carried as an int: nonzero asks the object to clear its dirty
        /// state after writing, and zero leaves it unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.esriSystem.IStream pstm, [In]int fClearDirty);

        /// <summary>
        /// Reports an upper bound, as an unsigned 64-bit structure, on the bytes Save would write,
        /// for sizing the stream beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);

        /// <summary>
        /// The argument crosses as a raw IUnknown pointer, so any COM object can be offered and the
        /// COM side decides whether it applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([MarshalAs(UnmanagedType.IUnknown), In]object pUnk);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([MarshalAs(UnmanagedType.IUnknown), In]object pUnk);

        /// <summary>
        /// SpecialName marks this as the accessor of the indexed property Current, which C# cannot
        /// declare by name, so callers invoke get_Current(x) directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_Current([MarshalAs(UnmanagedType.IUnknown), In]object pUnk);

        /// <summary>
        /// Returns an IUnknown, so the caller must cast the result to the interface it needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Apply([MarshalAs(UnmanagedType.IUnknown), In]object newObject);

        /// <summary>
        /// Each tracker is returned as an interface pointer wrapped on arrival; no tracker is kept
        /// on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Display.ISelectionTracker GetMoveVerticesSelectionTracker();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Display.ISelectionTracker GetMoveTextSelectionTracker();

        /// <summary>
        /// The copy comes back typed as IClone, so reaching element interfaces takes a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        /// <summary>
        /// The source object is passed as an interface pointer and the copying happens in the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.esriSystem.IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.esriSystem.IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// Conversion to multiple parts needs a display, while ConvertToSinglePart takes none.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertToMultiPart([MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Display.IDisplay pDisplay);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertToSinglePart();

        /// <summary>
        /// Index is a plain int checked only on the COM side, so an out-of-range value surfaces as
        /// an exception from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IElement QueryPart([In]int Index);

        /// <summary>
        /// Text and geometry for the part are supplied together, the text as a BSTR and the
        /// geometry as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplacePart([In]int Index, [MarshalAs(UnmanagedType.BStr), In]string Text, [MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Geometry.IGeometry Geometry);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InsertPart([In]int Index, [MarshalAs(UnmanagedType.BStr), In]string Text, [MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Geometry.IGeometry Geometry);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeletePart([In]int Index);

        /// <summary>
        /// Takes a display like ConvertToMultiPart, so part layout can be worked out against a
        /// drawing surface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SynchronizeParts([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.Display.IDisplay pDisplay);

        /// <summary>
        /// Serialize and Deserialize both act on the same XML data object that the caller passes
        /// in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface), In]ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        #endregion
        /// <summary>
        /// Public, so it serves each listed interface that declares Symbol, and each accessor
        /// carries its own InternalCall marker.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.ITextSymbol Symbol { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A third copy of Name, bound to IElementProperties alongside the copies for versions 2
        /// and 3.
        /// </summary>
        extern string IElementProperties.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern string IElementProperties.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The enum-typed AnchorPoint for IElementProperties3, kept apart from the point-typed one
        /// on ISymbolCollectionElement.
        /// </summary>
        extern esriAnchorPointEnum IElementProperties3.AnchorPoint { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Bound only to IElement, so code holding ISymbolCollectionElement reaches the other
        /// Geometry slot.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IGeometry IElement.Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The setter parameter is marked In and marshaled as a VARIANT, matching the
        /// CustomProperty copies for the other property interfaces.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IElementProperties.CustomProperty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] set; }
        /// <summary>
        /// Public and crosses as VARIANT_BOOL, so it is reachable without a cast.
        /// </summary>
        public virtual extern bool Locked { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
