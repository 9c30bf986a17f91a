/*
 * Gives .NET code a creatable COM coverage annotation layer. The runtime builds the unmanaged
 * object from the class GUID. Every member here is an extern declaration with no managed body, so
 * each call runs inside the COM object, along with any checks, state and ordering. One class takes
 * on layer, feature layer, table, dataset, selection, identify, persistence, connection-point and
 * event-sink roles. Public virtual members serve any listed interface that declares a matching
 * member. Explicit implementations bind a member to a single interface. The start-then-next
 * graphic pairs and the begin, setup, add and end element steps pass no handle between calls, so
 * their progress is held inside the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace ESRI.ArcGIS.Carto
{
	[Guid("0C22A4C9-DAFD-11D2-9F46-00C04F6BC78E")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class CoverageAnnotationLayerClass : CoverageAnnotationLayer, ICoverageAnnotationLayer, ICoverageAnnotationLayer2, ICoverageAnnotationSel, ICoverageAnnotationLayerWrite, ILayer, IFeatureLayer, ILayerFields, ESRI.ArcGIS.Geodatabase.ITableFields, ESRI.ArcGIS.Geodatabase.IGeoDataset, IBarrierProperties, IBarrierProperties2, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ILayerInfo, IDataLayer, IDataLayer2, IAttributeTable, IFind, IPublishLayer, ILayerDrawingPhase, ILayerEffects, ILayerGeneralProperties, IDrawAnnotationGeometry, IDisplayRelationshipClass, IDisplayTable, IFeatureLayer2, IFeatureLayerDefinition, IFeatureLayerDefinition2, IFeatureSelection, IHotlinkContainer, IHotlinkMacro, IHotlinkExpression, IHyperlinkContainer, IIdentify, IIdentify2, ILayer2, ILayerDrawingProperties, ILayerExtensions, ILayerPosition, ILayerSymbologyExtents, IRelationshipClassCollection, IRelationshipClassCollectionEdit, ISecureLayer, ITableDefinition, ITableSelection, ESRI.ArcGIS.Geodatabase.ITableCapabilities, ITemporaryLayer, ESRI.ArcGIS.Display.IDisplayAdmin, ESRI.ArcGIS.Display.IDisplayFilterManager, ESRI.ArcGIS.Display.IMapLevel, ESRI.ArcGIS.Geodatabase.IClass, ESRI.ArcGIS.Geodatabase.IDataset, ESRI.ArcGIS.Geodatabase.IObjectClassSchemaEvents, ESRI.ArcGIS.Geodatabase.ITable, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.Display.IConnectionPointContainer, IInteractiveSearch, IHTMLPopupInfo, IHTMLPopupInfo2, IHTMLPopupIdentify, IHTMLPopupIdentify2, IDisplayString, IIdentifyDisplay, IOrderedLayerFields, ESRI.ArcGIS.Geodatabase.IWorkspaceEvents
	{
	    // Explicit implementations such as this one can only be reached through an IDataset-typed
	    // reference. The public get_Subsets further down fills a separate slot, so the two
	    // declarations must keep identical marshaling if either is changed.
	    extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        // Getter only, with no MarshalAs. The default marshaling for an interface-typed return
        // already hands back the COM interface pointer as an enumerator.
        extern ESRI.ArcGIS.Geodatabase.IEnumRelationshipClass ESRI.ArcGIS.Carto.IRelationshipClassCollection.RelationshipClasses { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // The field info set read here has the same interface type that SetFieldOrder takes as its
        // argument. Code that reorders fields can therefore read this set, rearrange it, and pass
        // it back to SetFieldOrder.
        extern ESRI.ArcGIS.Carto.IFieldInfoSet ESRI.ArcGIS.Carto.IOrderedLayerFields.FieldInfos { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // No MarshalAs appears on this string property, but COM interop marshals strings as BSTR
        // by default, so it behaves like the BSTR-annotated public get_BrowseName and
        // set_BrowseName. Those are separate slots used when the caller does not hold an IDataset
        // reference.
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        // This IFeatureLayer slot and the IFeatureLayer2.DisplayField declaration below are
        // distinct explicit implementations. A caller reaches one or the other depending on which
        // interface type it casts to.
        extern string ESRI.ArcGIS.Carto.IFeatureLayer.DisplayField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        // Read-only. No setter is declared, so the display selection can only be changed through
        // the selection members further down, not assigned here.
        extern ESRI.ArcGIS.Geodatabase.ISelectionSet ESRI.ArcGIS.Carto.IDisplayTable.DisplaySelectionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // Returned as object with no MarshalAs. COM interop treats such a value as a VARIANT, so
        // the caller must cast the result to whatever interface it expects.
        extern object ESRI.ArcGIS.Carto.IAttributeTable.AttributeTable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // Valid is declared separately for ILayer, IFeatureLayer and ILayer2. Each is a getter
        // only, so a layer cannot be marked valid from .NET, only queried.
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // The public property has only a getter. The IFeatureLayerDefinition2.RelationshipClass
        // declaration below adds a setter, so assigning a relationship class requires casting to
        // that interface.
        public virtual extern ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        // Public virtual getter. It can satisfy the DisplayTable member of any listed interface
        // that declares one and does not have its own explicit declaration here.
        public virtual extern ESRI.ArcGIS.Geodatabase.ITable DisplayTable { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		// The BStr attributes on both accessors pin string marshaling to COM BSTR in each
		// direction. The In on the setter value marks it as passed into the object only.
		extern string ESRI.ArcGIS.Carto.ILayer.Name
		{
			// Getter returns the layer name as a BSTR converted to a managed string.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			// Setter sends the new name into the object. Nothing on the managed side checks for
			// null or empty names.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		// A SpecialName get_ method with an argument is how a parameterized COM property appears
		// here. SymbolNumber selects which symbol's font is read, and its range is only enforced,
		// if at all, inside the COM object. ComAliasName records the stdole IFontDisp type name
		// for tools that read the metadata.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		[return: ComAliasName("stdole.IFontDisp")]
		public virtual extern stdole.IFontDisp get_Font([In] int SymbolNumber);
	
		// Paired setter for the parameterized Font property. The symbol number comes first and the
		// font second, matching the COM property-put argument order.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Font([In] int SymbolNumber, [In, MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Font);
	
		// Reads the color for the symbol chosen by SymbolNumber, as an IColor interface.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Display.IColor get_FontColor([In] int SymbolNumber);
	
		// Writes the color for one symbol number. The Color argument is passed by interface
		// pointer, so the object receives a reference, not a snapshot taken on the managed side.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_FontColor([In] int SymbolNumber, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IColor Color);
	
		// Returns the full text symbol for a symbol number, a broader view than the separate font
		// and color accessors.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Display.ITextSymbol get_TextSymbol([In] int SymbolNumber);
	
		// Replaces the text symbol for a symbol number. Font and color for the same number are
		// also exposed separately, so a maintainer should expect these setters to act on
		// overlapping data.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_TextSymbol([In] int SymbolNumber, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ITextSymbol Symbol);
	
		// Maps a position to a level number. Index and level number are different parameters, so
		// callers enumerating levels would first take an index, then pass the returned level
		// number to the visibility accessors.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_LevelNumber([In] int Index);
	
		// Keyed by level number, not by index. For example, to read the level at index 2, pass
		// get_LevelNumber(2)'s result here rather than 2 itself.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_LevelVisibility([In] int LevelNumber);
	
		// Sets visibility for one level number. Passing an index instead of a level number would
		// address whatever level happens to carry that number.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_LevelVisibility([In] int LevelNumber, [In] bool Visible);
	
		// The two-argument overload returns every generated element at once as an enumerator for
		// the given envelope and display. It differs from the start-then-next pair, which hands
		// results back one call at a time.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumElement GenerateGraphics([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope box, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
	
		// Takes the box and display once. The following Next calls receive neither, so the area
		// and display chosen here stay in the COM object for the rest of the iteration.
		// withAttributes is the only extra choice at this step.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartGeneratingGraphics([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope box, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] bool withAttributes);
	
		// Both outputs come back through out parameters, so the caller reads a feature and its
		// element together from one call. The ICoverageAnnotationLayer2 version below is a
		// separate explicit slot with the same shape.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NextFeatureAndGraphic([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IFeature Feature, [MarshalAs(UnmanagedType.Interface)] out IElement Element);
	
		// Explicit getter. It is reachable only through an ICoverageAnnotationLayer2 reference,
		// not from the class type.
		extern int ICoverageAnnotationLayer2.SymbolCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	
		// An explicit interface indexer is how this parameterized int property of
		// ICoverageAnnotationLayer2 appears in C#. It takes an int and returns an int, and is only
		// usable after casting to that interface.
		extern int ICoverageAnnotationLayer2.this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	
		// Explicit getter for the number of levels, reachable only through
		// ICoverageAnnotationLayer2.
		extern int ICoverageAnnotationLayer2.LevelCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	
		// Readable and writable line symbol, marshaled as an interface pointer in both directions.
		extern ESRI.ArcGIS.Display.ILineSymbol ICoverageAnnotationLayer2.ArrowSymbol
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// The setter's In and Interface attributes pass the caller's symbol reference into the
			// object.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	
		// Adds useGroupSymbolElement to the two-argument GenerateGraphics. Both overloads are
		// public virtual and differ only in that flag, so overload resolution picks by argument
		// count.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumElement GenerateGraphics([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope box, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] bool useGroupSymbolElement);
	
		// Four-argument start call that adds useGroupSymbolElement. It is the starting point for
		// both NextGraphic and the ICoverageAnnotationLayer2 NextFeatureAndGraphic slot.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartGeneratingGraphics([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope box, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] bool withAttributes, [In] bool useGroupSymbolElement);
	
		// A getter with no argument that returns an element. The element it yields depends on
		// iteration state held in the COM object, so reading it twice need not give the same
		// result.
		extern IElement ICoverageAnnotationLayer2.NextGraphic
		{
			// The interface return marshaling hands back the element pointer as an IElement.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	
		// Explicit counterpart of the public NextFeatureAndGraphic. It is only reachable through
		// ICoverageAnnotationLayer2.
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICoverageAnnotationLayer2.NextFeatureAndGraphic([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IFeature Feature, [MarshalAs(UnmanagedType.Interface)] out IElement Element);
	
		// Starts the selected-only iteration. Unlike the other start calls it takes no box, so
		// which features it covers comes from the object's own selection, not from an extent.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartGeneratingSelectedGraphics([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] bool withAttributes, [In] bool useGroupSymbolElement);
	
		// Returns the next selected feature and its element through out parameters, following
		// StartGeneratingSelectedGraphics.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NextSelectedFeatureAndGraphic([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IFeature Feature, [MarshalAs(UnmanagedType.Interface)] out IElement Element);
	
		// Opens the add-elements sequence with a display. DoAddFeature and EndAddElements take no
		// display, so the display given here is kept for them inside the object.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginAddElements([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay);
	
		// numAttributes travels with two VARIANT arguments, because Struct marshaling turns a
		// managed object into a VARIANT. Callers would normally pass column arrays whose lengths
		// agree with numAttributes. Nothing on the managed side checks that they do.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetupAttributeConversion([In] int numAttributes, [In, MarshalAs(UnmanagedType.Struct)] object inCols, [In, MarshalAs(UnmanagedType.Struct)] object outCols);
	
		// Passes one feature and one element. It takes no display, so it relies on the display
		// supplied to BeginAddElements.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DoAddFeature([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature pFeature, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement);
	
		// Closes the sequence opened by BeginAddElements. It takes no arguments, so which sequence
		// it ends is tracked inside the object.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndAddElements();
	
		// No arguments and no result. Its effect on the per-symbol font, color and text symbol
		// accessors is decided inside the COM object.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearSymbols();
	
		// Public Draw serves any listed interface whose Draw is not declared explicitly.
		// IFeatureLayer.Draw and ILayer2.Draw have their own slots below.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
	
		// From here to the tip text block, IFeatureLayer members are each declared explicitly.
		// They are separate from the same-named ILayer and ILayer2 members even though the
		// signatures match.
		extern string IFeatureLayer.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		extern bool IFeatureLayer.Valid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Carto.ILayer.AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		// IFeatureLayer's AreaOfInterest uses explicit interface return marshaling, while the
		// ILayer slot just above relies on the default. Both return an envelope.
		extern ESRI.ArcGIS.Geometry.IEnvelope IFeatureLayer.AreaOfInterest { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		// Minimum and maximum scale are plain doubles. Any relation between them, such as which
		// bound is larger, is enforced only inside the COM object, if at all.
		extern double IFeatureLayer.MinimumScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		extern double IFeatureLayer.MaximumScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		extern bool IFeatureLayer.Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		extern bool IFeatureLayer.ShowTips { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		// Takes a point as separate x and y doubles plus a tolerance, and returns a BSTR string.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IFeatureLayer.get_TipText([In] double x, [In] double y, [In] double Tolerance);
		extern bool IFeatureLayer.Cached { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		extern int IFeatureLayer.SupportedDrawPhases { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		// Setter only. A spatial reference can be pushed into the layer through this slot but not
		// read back; reads go through get_SpatialReference or IGeoDataset.SpatialReference.
		extern ESRI.ArcGIS.Geometry.ISpatialReference IFeatureLayer.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		// Separate IFeatureLayer Draw slot with the same parameters as the public Draw.
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureLayer.Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
	
		// Public Search returns a feature cursor. Its twin IFeatureLayer2.Search and the
		// ITable.Search slot returning a plain ICursor are declared explicitly below.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IFeatureCursor Search([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter queryFilter, [In] bool recycling);
	
		// Public accessor for field info by index. ITableFields.get_FieldInfo is a distinct
		// explicit slot with the same signature.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IFieldInfo get_FieldInfo([In] int Index);
	
		// Public FindField maps a name to an int position, passed in as a BSTR. The ITableFields,
		// IClass and ITable versions below each have their own explicit slot.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FindField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
	
		// Explicit getter reachable only through ITableFields.
		extern int ESRI.ArcGIS.Geodatabase.ITableFields.FieldCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	
		// Explicit get_Field keyed by index. It is the ITableFields slot and is not callable from
		// the class type.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IField ESRI.ArcGIS.Geodatabase.ITableFields.get_Field([In] int Index);
	
		// ITableFields' own FieldInfo slot, separate from the public get_FieldInfo above.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IFieldInfo ESRI.ArcGIS.Geodatabase.ITableFields.get_FieldInfo([In] int Index);
	
		// ITableFields' own FindField slot.
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ESRI.ArcGIS.Geodatabase.ITableFields.FindField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
	
		// Public accessor for the spatial reference. IGeoDataset.SpatialReference is declared
		// explicitly further down as a separate getter.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference();
	
		// Public extent accessor. IGeoDataset.Extent has its own explicit declaration further
		// down.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IEnvelope get_Extent();
	
		// The caller's geometry collection is passed in as an interface pointer and is the target
		// the layer adds barriers to. Extent carries the Optional attribute, so callers may leave
		// it out.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Barriers([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometryCollection pBarriers, [In, Optional, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);
	
		// Like Barriers, but adds a TrackCancel argument and takes the extent as a required
		// parameter.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBarriers([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometryCollection pBarriers, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
	
		// Public GetClassID fills the Guid out parameter and serves IPersistStream. The IPersist
		// GetClassID below is a separate explicit slot.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);
	
		// Declared with no return value, so no result comes back from this call.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
	
		// Reads layer state from the given stream, the IPersistStream load half.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
	
		// Writes layer state to the stream. Under the standard IPersistStream contract a nonzero
		// fClearDirty asks the object to clear its dirty flag after saving, and zero leaves it
		// set.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
	
		// Reports the maximum save size through an out ULARGE_INTEGER struct. Callers can use it
		// to size a stream before Save.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
	
		// IPersist's GetClassID slot, reachable only through an IPersist reference.
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
	
		// Public Connect takes an optional repair name and returns a bool. IDataLayer2.Connect is
		// declared explicitly below.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Connect([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName pOptRepairName);
	
		// IDataLayer2's own data source name, readable and writable as an interface.
		// IDataLayer.DataSourceName is a separate slot further down.
		extern ESRI.ArcGIS.esriSystem.IName IDataLayer2.DataSourceName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	
		// Explicit indexer taking an IName and returning a bool. It is the C# form of a
		// parameterized property on IDataLayer2, reachable only through that interface.
		extern bool IDataLayer2.this[[In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName Name]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	
		// IDataLayer2's Connect slot, matching the public Connect's signature.
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IDataLayer2.Connect([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName pOptRepairName);
	
		// Relative base path stored as a BSTR, readable and writable.
		extern string IDataLayer2.RelativeBase
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	
		// Takes no argument and returns nothing.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();
	
		// Tests the layer against a workspace and returns a bool.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool InWorkspace([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace Workspace);
	
		// Fields goes over as a VARIANT, so callers can pass an array of field names as an object.
		// Contains and TrackCancel travel alongside. Matches come back as an IArray.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray Find([In, MarshalAs(UnmanagedType.BStr)] string Search, [In] bool Contains, [In, MarshalAs(UnmanagedType.Struct)] object Fields, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
	
		// No arguments or result. It only changes the COM object's internal state.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareForPublishing();
	
		// Takes the relationship class together with a join type. The public JoinType getter at
		// the end of the class reads back a join type.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DisplayRelationshipClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass relClass, [In] ESRI.ArcGIS.Geodatabase.esriJoinType JoinType);
	
		// Searches the display table rather than the base table and returns a plain ICursor.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ICursor SearchDisplayTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pQueryFilter, [In] bool recycling);
	
		// Selects against the display table. The pSelWorkspace argument says where the selection
		// set lives.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ISelectionSet SelectDisplayTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter pQueryFilter, [In] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [In] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pSelWorkspace);
	
		// IFeatureLayer2's FeatureClass slot, readable and writable. IFeatureLayer.FeatureClass
		// further down is a separate explicit declaration.
		extern ESRI.ArcGIS.Geodatabase.IFeatureClass IFeatureLayer2.FeatureClass
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	
		// Data source type as a BSTR with a setter, reachable only through IFeatureLayer2.
		extern string IFeatureLayer2.DataSourceType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	
		// IFeatureLayer2 DisplayField, separate from the IFeatureLayer slot near the top.
		extern string IFeatureLayer2.DisplayField
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	
		// IFeatureLayer2 Selectable slot. IFeatureLayer.Selectable further down is another
		// explicit slot.
		extern bool IFeatureLayer2.Selectable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	
		// IFeatureLayer2's Search slot with the same signature as the public Search.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IFeatureCursor IFeatureLayer2.Search([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter queryFilter, [In] bool recycling);
	
		// Boolean flag, readable and writable only through IFeatureLayer2.
		extern bool IFeatureLayer2.ScaleSymbols
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	
		// Public form that grows a geometry region for the given display. The
		// ILayerSymbologyExtents version below is a separate explicit slot with the same argument
		// types.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExpandRegionForSymbols([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry region);
	
		// Public CreateSelectionLayer returns a new IFeatureLayer. Its name, join table names and
		// expression all go in as BSTR strings, with a flag choosing the current selection.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFeatureLayer CreateSelectionLayer([In, MarshalAs(UnmanagedType.BStr)] string LayerName, [In] bool useCurrentSelection, [In, MarshalAs(UnmanagedType.BStr)] string joinTableNames, [In, MarshalAs(UnmanagedType.BStr)] string Expression);
	
		// IFeatureLayerDefinition2 DefinitionExpression. The IFeatureLayerDefinition and
		// ITableDefinition DefinitionExpression slots are declared separately further down.
		extern string IFeatureLayerDefinition2.DefinitionExpression
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
	
		// Read-only here; the selection set returned comes from the COM object.
		extern ESRI.ArcGIS.Geodatabase.ISelectionSet IFeatureLayerDefinition2.DefinitionSelectionSet
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	
		// IFeatureLayerDefinition2's own CreateSelectionLayer slot, matching the public one's
		// parameters.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IFeatureLayer IFeatureLayerDefinition2.CreateSelectionLayer([In, MarshalAs(UnmanagedType.BStr)] string LayerName, [In] bool useCurrentSelection, [In, MarshalAs(UnmanagedType.BStr)] string joinTableNames, [In, MarshalAs(UnmanagedType.BStr)] string Expression);
	
		// The settable RelationshipClass. The public property of the same name near the top only
		// reads.
		extern ESRI.ArcGIS.Geodatabase.IRelationshipClass IFeatureLayerDefinition2.RelationshipClass
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	
		// Adds one feature; public, and not tied to a single interface.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature Feature);
	
		// Public selection by filter. The Method argument chooses how results combine with the
		// current selection, and justOne limits the selection to one feature. SelectRows below
		// takes the same arguments for rows.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectFeatures([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter Filter, [In] esriSelectionResultEnum Method, [In] bool justOne);
	
		// Public Clear. ITableSelection.Clear below is a separate explicit slot.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();
	
		// Public SelectionChanged. ITableSelection has its own explicit SelectionChanged below.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectionChanged();
	
		// Evaluates for a single object passed as an IObject and returns the result as a BSTR.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ExecuteExpression([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject pObject);
	
		// Adds a hyperlink object, while RemoveHyperlink below removes by int index. Removal
		// therefore depends on the order links hold inside the object.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddHyperlink([In, MarshalAs(UnmanagedType.Interface)] IHyperlink Link);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveHyperlink([In] int Index);
	
		// One-argument Identify returns an IArray for the geometry. The overload below adds a
		// TrackCancel.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray Identify([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeom);
	
		// Same as the one-geometry Identify, plus a TrackCancel argument.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray Identify([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeom, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
	
		// ILayer2's own Draw slot, with the same parameters as the public Draw.
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILayer2.Draw([In] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
	
		// Extensions are added as raw IUnknown objects but removed by int index through
		// RemoveExtension. Any later index refers to the object's internal ordering.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddExtension([In, MarshalAs(UnmanagedType.IUnknown)] object ext);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveExtension([In] int Index);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILayerSymbologyExtents.ExpandRegionForSymbols([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pRegion);
	
		// Returns an enumerator of relationship classes for an object class and a role.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IEnumRelationshipClass FindRelationshipClasses([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObjectClass objectClass, [In] ESRI.ArcGIS.Geodatabase.esriRelRole Role);
	
		// AddRelationshipClass and the two remove methods that follow edit the collection read
		// through IRelationshipClassCollection.RelationshipClasses.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddRelationshipClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveRelationshipClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass);
	
		// Removes without arguments, as opposed to RemoveRelationshipClass, which names one class.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAllRelationshipClasses();
	
		// bForceReconnect has no In or MarshalAs attribute and uses default bool marshaling.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearPassword(bool bForceReconnect);
	
		// ITableSelection's selection set slot. IFeatureSelection.SelectionSet further down is a
		// separate explicit property with the same type.
		extern ESRI.ArcGIS.Geodatabase.ISelectionSet ITableSelection.SelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		// Row-level counterpart of Add, taking an IRow.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddRow([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow Row);
	
		// Row-level counterpart of SelectFeatures with the same method and justOne arguments.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SelectRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter Filter, [In] esriSelectionResultEnum Method, [In] bool justOne);
	
		// ITableSelection Clear slot, distinct from the public Clear.
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITableSelection.Clear();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ITableSelection.SelectionChanged();
	
		// Public get_CanSelect. Its SpecialName makes it a property accessor, but no matching
		// property declaration appears here.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_CanSelect();
	
		// Public get_UsesFilter. The explicit IDisplayFilterManager.UsesFilter getter just below
		// is a separate slot.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_UsesFilter();
	
		extern bool ESRI.ArcGIS.Display.IDisplayFilterManager.UsesFilter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	
		// Sets a display filter as an interface pointer. get_DisplayFilter below reads it back.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_DisplayFilter([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplayFilter DisplayFilter);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Display.IDisplayFilter get_DisplayFilter();
	
		// get_MapLevel and set_MapLevel are paired int accessors.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_MapLevel();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_MapLevel([In] int MapLevel);
	
		// IClass's own FindField slot.
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ESRI.ArcGIS.Geodatabase.IClass.FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);
	
		// This and the following public IClass and ITable style members (fields, indexes, add and
		// delete field or index) serve whichever listed interfaces lack an explicit declaration.
		// ITable's versions are declared explicitly further down.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IFields get_Fields();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IIndexes get_Indexes();
	
		// Takes an IField and returns nothing.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddIndex([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);
	
		// get_HasOID and get_OIDFieldName are public accessors. IClass and ITable each also
		// declare HasOID and OIDFieldName explicitly.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_HasOID();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_OIDFieldName();
	
		// CLSID and EXTCLSID come back as UID interface pointers.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.UID get_CLSID();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.UID get_EXTCLSID();
	
		// Extension is marshaled as a raw IUnknown, so the caller must cast it to the interface it
		// needs.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_Extension();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_ExtensionProperties();
	
		// IDataset.Name has only a getter here. Renaming goes through Rename, and the layer name
		// through ILayer.Name.
		extern string ESRI.ArcGIS.Geodatabase.IDataset.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	
		// Public get_FullName. The IDataset.FullName explicit getter further down is a separate
		// slot.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IName get_FullName();
	
		// Public BrowseName accessors. IDataset.BrowseName near the top is a separate explicit
		// slot.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_BrowseName();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_BrowseName([In, MarshalAs(UnmanagedType.BStr)] string Name);
	
		// Returns the dataset type as an enum value.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern ESRI.ArcGIS.Geodatabase.esriDatasetType get_Type();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();
	
		// Public get_Subsets, separate from the explicit IDataset.Subsets near the top.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDataset get_Subsets();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace get_Workspace();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_PropertySet();
	
		// CanCopy, CanDelete and CanRename each return a bool beside the action they pair with.
		// Callers can check one before calling Copy, Delete or Rename.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();
	
		// Copy takes a new name and a target workspace and returns the copy as an IDataset.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace copyWorkspace);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();
	
		// Delete takes no arguments and returns nothing.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();
	
		// Rename takes the new name as a BSTR.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string Name);
	
		// OnAddField and OnDeleteField take a field name as a BSTR and return nothing. Together
		// with OnBehaviorChanged they are the schema event methods this object implements.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnAddField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDeleteField([In, MarshalAs(UnmanagedType.BStr)] string FieldName);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnBehaviorChanged();
	
		// From here to ExtensionProperties, ITable members are explicit slots. Only an
		// ITable-typed reference reaches them, and they are separate from the public IClass-style
		// members above.
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ESRI.ArcGIS.Geodatabase.ITable.FindField([In, MarshalAs(UnmanagedType.BStr)] string Name);
	
		extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.ITable.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	
		extern ESRI.ArcGIS.Geodatabase.IIndexes ESRI.ArcGIS.Geodatabase.ITable.Indexes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.ITable.AddField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.ITable.DeleteField([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IField Field);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.ITable.AddIndex([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.ITable.DeleteIndex([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndex Index);
	
		extern bool ESRI.ArcGIS.Geodatabase.ITable.HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	
		extern string ESRI.ArcGIS.Geodatabase.ITable.OIDFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.ITable.CLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.ITable.EXTCLSID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	
		// Explicit ITable Extension, marshaled as IUnknown like the public get_Extension.
		extern object ESRI.ArcGIS.Geodatabase.ITable.Extension
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
		}
	
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.ITable.ExtensionProperties
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	
		// CreateRow, GetRow, GetRows and CreateRowBuffer are public row access members.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IRow CreateRow();
	
		// The object ID is a 64-bit long.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IRow GetRow([In] long OID);
	
		// oids is a VARIANT, so callers pass an array of object IDs as an object. Recycling is
		// passed straight through.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ICursor GetRows([In, MarshalAs(UnmanagedType.Struct)] object oids, [In] bool Recycling);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IRowBuffer CreateRowBuffer();
	
		// Applies the buffer's values to rows that match the filter. DeleteSearchedRows below
		// takes the same filter without a buffer.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateSearchedRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRowBuffer buffer);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteSearchedRows([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);
	
		// Counts rows matching the filter and returns a 64-bit long.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern long RowCount([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter);
	
		// ITable's Search slot returns a plain ICursor, unlike the public Search, which returns an
		// IFeatureCursor.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.ICursor ESRI.ArcGIS.Geodatabase.ITable.Search([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] bool Recycling);
	
		// Update and Insert return ICursor. Insert takes only a useBuffering flag.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ICursor Update([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] bool Recycling);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ICursor Insert([In] bool useBuffering);
	
		// Public Select with the same arguments as SelectDisplayTable, applied to the table rather
		// than the display table.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.ISelectionSet Select([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter QueryFilter, [In] ESRI.ArcGIS.Geodatabase.esriSelectionType selType, [In] ESRI.ArcGIS.Geodatabase.esriSelectionOption selOption, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace selectionContainer);
	
		// Applies, CanApply, get_Current and Apply all take objects as raw IUnknown, so any COM
		// object can be passed. Type checks happen inside the COM object.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Applies([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanApply([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_Current([In, MarshalAs(UnmanagedType.IUnknown)] object pUnk);
	
		// Apply returns an IUnknown object.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Apply([In, MarshalAs(UnmanagedType.IUnknown)] object newObject);
	
		// Standard COM connection-point enumeration, returned through an out parameter.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
	
		// riid is passed by ref because the COM method takes a pointer to the interface
		// identifier. The Guid variable must therefore be writable in the caller even though it is
		// only read.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref System.Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
	
		// Takes a filter and returns nothing.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void VisibleFeatures([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IQueryFilter Filter);
	
		// Produces HTML for one feature, shaped by an options property set, and returns it as a
		// BSTR.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string HTMLOutput([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature pFeature, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pOptions);
	
		// HTMLPopupEnabled and HTMLPresentationStyle are explicit getters, reachable only through
		// IHTMLPopupIdentify.
		extern bool IHTMLPopupIdentify.HTMLPopupEnabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	
		extern esriHTMLPopupStyle IHTMLPopupIdentify.HTMLPresentationStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	
		// Point-and-tolerance form returning one HTML string. The five-argument overload below is
		// selected by its parameter list.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string HTMLIdentify([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [In] double Tolerance);
	
		// Same point and tolerance inputs as HTMLIdentify, returning tip text.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string HTMLTipText([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [In] double Tolerance);
	
		// Returns two string arrays through out parameters. ppItemNames and ppItemHTML are
		// separate arrays, so a caller must pair entries by position.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void HTMLIdentify([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pOptions, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppItemNames, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IStringArray ppItemHTML);
	
		// Takes one object and returns a BSTR string.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string FindDisplayString([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject pObject);
	
		// Identify variant that also takes a display, returning an IArray.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray IdentifyEx([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeom, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
	
		// Accepts an IFieldInfoSet, the same type that the IOrderedLayerFields.FieldInfos getter
		// near the top returns.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFieldOrder([In, MarshalAs(UnmanagedType.Interface)] IFieldInfoSet FieldInfoSet);
	
		// OnCreateDataset, OnRenameDataset and OnDeleteDataset are the workspace event methods
		// this object implements. The rename form receives both the old and the new name as BSTRs.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnCreateDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnRenameDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset, [In, MarshalAs(UnmanagedType.BStr)] string oldName, [In, MarshalAs(UnmanagedType.BStr)] string newName);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDeleteDataset([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset Dataset);

		// IDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Geodatabase.IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		// IGeoDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// IGeoDataset.Extent is an explicit getter, separate from the public get_Extent.
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// ILayer2 members, as the interface declares them.
		extern string ILayer2.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		// The ILayer2 members from here through SpatialReference repeat the ILayer and
		// IFeatureLayer set as separate explicit slots.
		extern bool ILayer2.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern double ILayer2.MinimumScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern double ILayer2.MaximumScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern bool ILayer2.Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern bool ILayer2.ShowTips { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		// ILayer2's tip text slot, with the same x, y and tolerance inputs as
		// IFeatureLayer.get_TipText.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		extern string ILayer2.get_TipText([System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y, [System.Runtime.InteropServices.In] double Tolerance);
		extern bool ILayer2.Cached { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern int ILayer2.SupportedDrawPhases { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		// Setter only, like IFeatureLayer.SpatialReference.
		extern ESRI.ArcGIS.Geometry.ISpatialReference ILayer2.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		// ITableDefinition members, as the interface declares them.
		extern string ITableDefinition.DefinitionExpression { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		// ITableDefinition DefinitionSelectionSet, a getter only.
		extern ESRI.ArcGIS.Geodatabase.ISelectionSet ITableDefinition.DefinitionSelectionSet { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

		// IDataset members, as the interface declares them.
		extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Geodatabase.IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    // IFeatureLayer FeatureClass slot, separate from IFeatureLayer2.FeatureClass above. Both
	    // are readable and writable.
	    extern ESRI.ArcGIS.Geodatabase.IFeatureClass IFeatureLayer.FeatureClass { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    extern ESRI.ArcGIS.Geodatabase.IWorkspace ESRI.ArcGIS.Geodatabase.IDataset.Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    extern string ESRI.ArcGIS.Geodatabase.IDataset.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    // The IClass members here are explicit getters and separate slots from the public get_
	    // accessors with the same names.
	    extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IClass.Fields { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.CLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IClass.EXTCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern object ESRI.ArcGIS.Geodatabase.IClass.Extension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IClass.ExtensionProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern bool ESRI.ArcGIS.Geodatabase.IClass.HasOID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.IIndexes ESRI.ArcGIS.Geodatabase.IClass.Indexes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern string ESRI.ArcGIS.Geodatabase.IClass.OIDFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		// IFeatureSelection's selection set slot, separate from ITableSelection.SelectionSet.
		extern ESRI.ArcGIS.Geodatabase.ISelectionSet IFeatureSelection.SelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        // ILayer Visible slot, distinct from the IFeatureLayer and ILayer2 Visible declarations.
        extern bool ESRI.ArcGIS.Carto.ILayer.Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        // IDataLayer DataSourceName, separate from the IDataLayer2 slot above.
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Carto.IDataLayer.DataSourceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        // Transparency is a 16-bit short, readable and writable on the public class.
        public virtual extern short Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        // The IName parameter has no MarshalAs, and the default for an interface type is already
        // an interface pointer.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_DataSourceSupported(ESRI.ArcGIS.esriSystem.IName Name);
        // IFeatureLayer Selectable slot, separate from IFeatureLayer2.Selectable.
        extern bool ESRI.ArcGIS.Carto.IFeatureLayer.Selectable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        // IFeatureLayerDefinition DefinitionExpression, one of three separate DefinitionExpression
        // slots in this class.
        extern string ESRI.ArcGIS.Carto.IFeatureLayerDefinition.DefinitionExpression { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		// Public getter for a join type, the value type DisplayRelationshipClass accepts. No
		// setter is declared.
		public virtual extern ESRI.ArcGIS.Geodatabase.esriJoinType JoinType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
