/*
 * Declares a COM-imported class whose members are all extern, so the runtime forwards each call to
 * the native object created from the class GUID. One runtime class answers many interfaces:
 * symbol-layer editing and drawing, attribute-ID lookup, geometric-effect list editing, outline
 * extraction, field overrides, stream and XML persistence, cloning and document-version checks.
 * Behavior, index ranges and error handling are all decided natively. The attributes only fix how
 * arguments cross the boundary: interfaces as COM interface pointers, strings as BSTRs, and one
 * return as a VARIANT.
 */
namespace ESRI.ArcGIS.Display
{
    using ESRI.ArcGIS;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the members
    /// through the listed interfaces. FCanCreate lets `new` activate the native object by this
    /// GUID.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("1079E40A-83C1-467B-B828-E5C06EF5F6B7")]
    public class RepresentationRuleClass : RepresentationRule, IRepresentationRule, IRepresentationRule2, IRepresentationRuleInit, IMapLevel, IGeometricEffect, IGeometricEffects, IDrawingOutline, IFieldOverrides, IPersist, IPersistStream, IClone, ISupportErrorInfo, IDocumentVersionSupportGEN, IXMLSerialize, IXMLVersionSupport
    {
        /// <summary>
        /// This public virtual member implicitly serves any listed interface with a matching
        /// signature that is not implemented explicitly. Calls through an IRepresentationRule2
        /// reference bind to the separate explicit slots below.
        /// </summary>
        public virtual extern void InsertLayer([In] int index, [In][MarshalAs(UnmanagedType.Interface)] IBasicSymbol Symbol);
        public virtual extern void RemoveLayer([In] int index);
        public virtual extern void Draw([In] int index, [In][MarshalAs(UnmanagedType.Interface)] IOutputContext context, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);
        /// <summary>
        /// LayerCount and the indexer exist only through IRepresentationRule2, so callers must cast
        /// to that interface to read them.
        /// </summary>
        extern int IRepresentationRule2.LayerCount { get; }
        extern IBasicSymbol IRepresentationRule2.this[[In] int index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern void IRepresentationRule2.InsertLayer([In] int index, [In][MarshalAs(UnmanagedType.Interface)] IBasicSymbol Symbol);
        extern void IRepresentationRule2.RemoveLayer([In] int index);
        extern void IRepresentationRule2.Draw([In] int index, [In][MarshalAs(UnmanagedType.Interface)] IOutputContext context, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);
        /// <summary>
        /// A COM property that takes an argument surfaces as a get_ method because C# has no named
        /// parameterized properties.
        /// </summary>
        public virtual extern int get_IDFromAttributes([In][MarshalAs(UnmanagedType.Interface)] IGraphicAttributes attrList);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGraphicAttributes get_AttributesFromID([In] int AttrListID);
        public virtual extern void InitWithSymbol([In][MarshalAs(UnmanagedType.Interface)] ISymbol Symbol);
        /// <summary>
        /// This is one of three Reset overloads, with this one, five or zero parameters. The
        /// argument list alone picks which native interface method runs.
        /// </summary>
        public virtual extern void Reset([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry NextGeometry();
        public virtual extern void Insert([In] int index, [In][MarshalAs(UnmanagedType.Interface)] IGeometricEffect geomEffect);
        /// <summary>
        /// Add is overloaded as well. The one-argument form takes a geometric effect, and the
        /// three-argument form takes attributes, an index and a field name.
        /// </summary>
        public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] IGeometricEffect geomEffect);
        public virtual extern void Remove([In] int index);
        public virtual extern void RemoveAll();
        public virtual extern bool HitTest([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double tolerance);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry GetAllOutlineParts([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] esriOutlineType Type, [In] esriOutlineOption option, [In] double buffer, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope ClipEnvelope);
        public virtual extern void Reset([In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] esriOutlineType Type, [In] esriOutlineOption option, [In] double buffer, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope ClipEnvelope);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry NextOutlinePart();
        public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] IGraphicAttributes Attributes, [In] int graphicAttributeIndex, [In][MarshalAs(UnmanagedType.BStr)] string FieldName);
        public virtual extern void Reset();
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFieldOverride Next();
        public virtual extern void GetClassID(out System.Guid pClassID);
        /// <summary>
        /// The IPersistStream caller gets its own GetClassID slot, separate from the public one.
        /// </summary>
        extern void IPersistStream.GetClassID(out System.Guid pClassID);
        public virtual extern void IsDirty();
        public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty is an int, not a bool, so pass a nonzero value for true.
        /// </summary>
        public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        public virtual extern void Assign([In][MarshalAs(UnmanagedType.Interface)] IClone src);
        public virtual extern bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] IClone other);
        public virtual extern bool IsIdentical([In][MarshalAs(UnmanagedType.Interface)] IClone other);
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
        public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
        public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        /// <summary>
        /// The BSTR result is copied into a managed string by the marshaler.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MinNamespaceSupported();
    }
}
