/*
 * Declares a COM-imported, creatable annotation layer that answers to annotation, feature-layer,
 * field, geodataset, barrier, persistence, data-connection, attribute-table, find and publish
 * interfaces. No member has a managed body, and the class declares no fields, so any state that
 * links calls is held by the COM object behind the instance. Graphics can be produced in one call
 * with GenerateGraphics, or step by step with StartGeneratingGraphics followed by
 * NextFeatureAndGraphic or NextGraphic. Several members appear twice, once public and once
 * explicit, and the reference type used for the call picks which implementation is invoked.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// The GUID identifies the COM class created on construction, and ClassInterfaceType.None means
    /// only the listed interfaces expose the object.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("0C22A4C9-DAFD-11D2-9F46-00C04F6BC78E")]
    public class CoverageAnnotationLayerClass : CoverageAnnotationLayer, ICoverageAnnotationLayer, ICoverageAnnotationLayer2, ICoverageAnnotationLayerWrite, ILayer, IFeatureLayer, ILayerFields, ITableFields, IGeoDataset, IBarrierProperties, IBarrierProperties2, IPersistStream, IPersist, ILayerInfo, IDataLayer, IDataLayer2, IAttributeTable, IFind, IPublishLayer
    {
        /// <summary>
        /// These SpecialName get_ and set_ methods are the COM accessors of an indexed property
        /// keyed by symbol number. A font is read or written per symbol, and it crosses as an
        /// IFontDisp interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
        public virtual extern IFontDisp get_Font([In] int SymbolNumber);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Font([In] int SymbolNumber, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] IFontDisp Font);
        /// <summary>
        /// Font colour is indexed by the same symbol number as the font, and it is passed as an
        /// IColor interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IColor get_FontColor([In] int SymbolNumber);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_FontColor([In] int SymbolNumber, [In, MarshalAs(UnmanagedType.Interface)] IColor Color);
        /// <summary>
        /// The text symbol is also indexed by symbol number, so font, colour and text symbol for
        /// one symbol use the same key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITextSymbol get_TextSymbol([In] int SymbolNumber);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TextSymbol([In] int SymbolNumber, [MarshalAs(UnmanagedType.Interface), In] ITextSymbol Symbol);
        /// <summary>
        /// This accessor's parameter is named Index, while the visibility accessors below take a
        /// parameter named LevelNumber. A value returned here has the form those accessors expect.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_LevelNumber([In] int Index);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_LevelVisibility([In] int LevelNumber);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_LevelVisibility([In] int LevelNumber, [In] bool Visible);
        /// <summary>
        /// This two-argument overload returns all graphics for the envelope and display in one
        /// enumeration. The three-argument public overload below adds useGroupSymbolElement, and C#
        /// picks between them by argument count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumElement GenerateGraphics([In, MarshalAs(UnmanagedType.Interface)] IEnvelope box, [MarshalAs(UnmanagedType.Interface), In] IDisplay Display);
        /// <summary>
        /// Starts an incremental pass over the same box and display. The position of that pass is
        /// kept by the COM object and advanced by later calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartGeneratingGraphics([MarshalAs(UnmanagedType.Interface), In] IEnvelope box, [MarshalAs(UnmanagedType.Interface), In] IDisplay Display, [In] bool withAttributes);
        /// <summary>
        /// Both results come back as out interface pointers set by the callee, so the caller gets a
        /// feature and its element together on each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NextFeatureAndGraphic([MarshalAs(UnmanagedType.Interface)] out IFeature Feature, [MarshalAs(UnmanagedType.Interface)] out IElement Element);
        /// <summary>
        /// SymbolCount and LevelCount are read-only and reachable only through an
        /// ICoverageAnnotationLayer2 reference.
        /// </summary>
        extern int ICoverageAnnotationLayer2.SymbolCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This read-only integer indexer is declared only on ICoverageAnnotationLayer2, so it
        /// needs a cast to that interface.
        /// </summary>
        extern int ICoverageAnnotationLayer2.this[[System.Runtime.InteropServices.In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int ICoverageAnnotationLayer2.LevelCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ArrowSymbol is read and set as an ILineSymbol interface pointer through
        /// ICoverageAnnotationLayer2.
        /// </summary>
        extern ILineSymbol ICoverageAnnotationLayer2.ArrowSymbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumElement GenerateGraphics([In, MarshalAs(UnmanagedType.Interface)] IEnvelope box, [MarshalAs(UnmanagedType.Interface), In] IDisplay Display, [In] bool useGroupSymbolElement);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartGeneratingGraphics([In, MarshalAs(UnmanagedType.Interface)] IEnvelope box, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] bool withAttributes, [In] bool useGroupSymbolElement);
        /// <summary>
        /// NextGraphic returns only the element. The NextFeatureAndGraphic variants return the
        /// feature alongside it.
        /// </summary>
        extern IElement ICoverageAnnotationLayer2.NextGraphic { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// This explicit copy runs when the call is made through ICoverageAnnotationLayer2, while
        /// the public method above runs for calls on the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICoverageAnnotationLayer2.NextFeatureAndGraphic([MarshalAs(UnmanagedType.Interface)] out IFeature Feature, [MarshalAs(UnmanagedType.Interface)] out IElement Element);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeginAddElements([MarshalAs(UnmanagedType.Interface), In] IDisplay pDisplay);
        /// <summary>
        /// inCols and outCols are marshalled as VARIANTs, and numAttributes gives their count to
        /// the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetupAttributeConversion([In] int numAttributes, [In, MarshalAs(UnmanagedType.Struct)] object inCols, [MarshalAs(UnmanagedType.Struct), In] object outCols);
        /// <summary>
        /// Takes one feature and its element per call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoAddFeature([In, MarshalAs(UnmanagedType.Interface)] IFeature pFeature, [MarshalAs(UnmanagedType.Interface), In] IElement pElement);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EndAddElements();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearSymbols();
        /// <summary>
        /// The public Draw serves calls on the class, and the explicit IFeatureLayer.Draw below
        /// serves calls made through that interface, with an identical signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase"), In] esriDrawPhase drawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel trackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IFeatureLayer.Draw([ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase"), In] esriDrawPhase drawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel trackCancel);
        /// <summary>
        /// Recycling is passed straight through as a bool to the COM search, which returns an
        /// IFeatureCursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFeatureCursor Search([MarshalAs(UnmanagedType.Interface), In] IQueryFilter QueryFilter, [In] bool Recycling);
        /// <summary>
        /// Field information is fetched by integer position through an indexed-property accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFieldInfo get_FieldInfo([System.Runtime.InteropServices.In] int Index);
        /// <summary>
        /// FindField has a public form and an explicit ITableFields form, and both take the field
        /// name as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FindField([System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.BStr)] string FieldName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ITableFields.FindField([System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.BStr)] string FieldName);
        /// <summary>
        /// Extent carries the Optional attribute for COM, while the display and barrier collection
        /// are always passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Barriers([System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.Interface)] IGeometryCollection pBarriers, [System.Runtime.InteropServices.In, Optional, MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryBarriers([System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] IGeometryCollection pBarriers, [MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] IEnvelope Extent, [System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
        /// <summary>
        /// GetClassID, IsDirty, Load, Save and GetSizeMax form the stream persistence surface.
        /// GetClassID also has an explicit IPersist copy further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] IStream pstm);
        /// <summary>
        /// fClearDirty is an int rather than a bool, as the COM signature declares it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
        /// <summary>
        /// The maximum size comes back through an out _ULARGE_INTEGER structure filled by the
        /// callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersist.GetClassID(out Guid pClassID);
        /// <summary>
        /// The repair name is an IName interface pointer, and the bool result is returned from the
        /// COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Connect([In, MarshalAs(UnmanagedType.Interface)] IName pOptRepairName);
        extern IName IDataLayer2.DataSourceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// This bool indexer keyed by an IName exists only on IDataLayer2 and needs a cast to reach
        /// it.
        /// </summary>
        extern bool IDataLayer2.this[[MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] IName Name] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IDataLayer2.Connect([MarshalAs(UnmanagedType.Interface), In] IName pOptRepairName);
        /// <summary>
        /// RelativeBase is a BSTR read/write property reachable through IDataLayer2.
        /// </summary>
        extern string IDataLayer2.RelativeBase { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool InWorkspace([MarshalAs(UnmanagedType.Interface), System.Runtime.InteropServices.In] IWorkspace Workspace);
        /// <summary>
        /// Fields travels as a VARIANT, so the COM side decides which shapes it accepts. Matches
        /// come back in an IArray.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IArray Find([In, MarshalAs(UnmanagedType.BStr)] string Search, [In] bool Contains, [MarshalAs(UnmanagedType.Struct), In] object Fields, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForPublishing();
        /// <summary>
        /// Selectable and Visible are public virtual properties forwarded to COM, so they can be
        /// used without a cast.
        /// </summary>
        public virtual extern bool Selectable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
