/*
 * Declares a managed wrapper for a COM class that implements a large set of layer, annotation,
 * CAD, field, persistence and data-source interfaces. Every member is an extern method or accessor
 * marked InternalCall with no managed body, so each call is routed by the runtime to the
 * underlying COM object and all state lives there. No managed fields exist, so nothing is shared
 * or cached on the managed side between calls. Where one interface needs its own slot, the member
 * is declared explicitly for that interface. Other members are public virtual and serve any listed
 * interface whose signature they match.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
	
	/// <summary>
	/// ComImport with this Guid makes constructing the class activate the COM class with that
	/// CLSID. ClassInterfaceType.None means no class interface is generated, so callers reach the
	/// object through the listed interfaces or the public members.
	/// </summary>
	[ComImport]
	[Guid("E1B71879-A5DF-11D4-A215-444553547777")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(2)]
	public class CadAnnotationLayerClass : CadAnnotationLayer, ESRI.ArcGIS.Geodatabase.IGeoDataset, IPersistStream, IPersist, ILayer, ILayerInfo, IDataLayer, IPublishLayer, ILayerGeneralProperties, ESRI.ArcGIS.DataSourcesFile.ICadTransformations, IFeatureLayer, ESRI.ArcGIS.Geodatabase.ITableFields, ILayerFields, ESRI.ArcGIS.DataSourcesFile.ICadDrawingLayers, ICoverageAnnotationLayer, ICoverageAnnotationLayer2, ICoverageAnnotationLayerWrite, IBarrierProperties, IBarrierProperties2, IAttributeTable, IDataLayer2, IFind, ILayerDrawingPhase, IDrawAnnotationGeometry
	{
        /// <summary>
        /// This explicit implementation is reachable only through an IFeatureLayer reference, not
        /// through a CadAnnotationLayerClass variable.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IFeatureLayer.DisplayField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Read-only. Each read is a separate COM call returning whatever object the COM side
        /// supplies, typed only as object.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IAttributeTable.AttributeTable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// The name crosses as a BSTR in both directions, and the setter's In marks the value as
		/// passed one way only. ILayer and IFeatureLayer each get their own explicit Name, so the
		/// two interfaces bind to separate slots.
		/// </summary>
		extern string ESRI.ArcGIS.Carto.ILayer.Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		#region ICoverageAnnotationLayer2s Implementation
		/// <summary>
		/// Indexed COM properties appear as get_/set_ method pairs because C# cannot declare
		/// parameterized properties. No range check on SymbolNumber happens here, so a bad number
		/// reaches the COM object and any failure result surfaces as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern stdole.IFontDisp get_Font(int SymbolNumber);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Font(int SymbolNumber, stdole.IFontDisp Font);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Display.IColor get_FontColor(int SymbolNumber);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_FontColor(int SymbolNumber, ESRI.ArcGIS.Display.IColor Color);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Display.ITextSymbol get_TextSymbol(int SymbolNumber);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_TextSymbol(int SymbolNumber, ESRI.ArcGIS.Display.ITextSymbol Symbol);
	
		/// <summary>
		/// The parameters are named as a position (Index) here and as a level number in the
		/// visibility pair below. LevelCount is the count exposed for walking positions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_LevelNumber(int Index);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_LevelVisibility(int LevelNumber);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_LevelVisibility(int LevelNumber, bool Visible);
	
		/// <summary>
		/// C# picks between this and the three-argument overload by arity. The two are distinct COM
		/// methods, so the two-argument call does not fill in a default for useGroupSymbolElement.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumElement GenerateGraphics(ESRI.ArcGIS.Geometry.IEnvelope box, ESRI.ArcGIS.Display.IDisplay Display);
	
		/// <summary>
		/// No managed state links this call to the NextFeatureAndGraphic or NextGraphic reads that
		/// follow. Any iteration state between them is held by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartGeneratingGraphics(ESRI.ArcGIS.Geometry.IEnvelope box, ESRI.ArcGIS.Display.IDisplay Display, bool withAttributes);
	
		/// <summary>
		/// Both outputs are assigned by the callee. This public method serves calls made on the
		/// class type, while calls through ICoverageAnnotationLayer2 bind to the explicit version
		/// further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NextFeatureAndGraphic(out ESRI.ArcGIS.Geodatabase.IFeature Feature, out IElement Element);
	
		extern int ICoverageAnnotationLayer2.SymbolCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The explicit indexer is reachable only by casting, for example
		/// ((ICoverageAnnotationLayer2)layer)[i].
		/// </summary>
		extern int ICoverageAnnotationLayer2.this[int Index] 
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern int ICoverageAnnotationLayer2.LevelCount 
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Get and set each make a separate COM call, so a symbol read, changed and not set back
		/// leaves the layer's own value as the COM object holds it.
		/// </summary>
		extern ESRI.ArcGIS.Display.ILineSymbol ICoverageAnnotationLayer2.ArrowSymbol 
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		
		/// <summary>
		/// This overload adds useGroupSymbolElement. The next method does the same for the start
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumElement GenerateGraphics(ESRI.ArcGIS.Geometry.IEnvelope box, ESRI.ArcGIS.Display.IDisplay Display, bool useGroupSymbolElement);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartGeneratingGraphics(ESRI.ArcGIS.Geometry.IEnvelope box, ESRI.ArcGIS.Display.IDisplay Display, bool withAttributes, bool useGroupSymbolElement);
	
		/// <summary>
		/// Though declared as a property, each read is a separate COM call, so reading it twice
		/// makes two calls.
		/// </summary>
		extern IElement ICoverageAnnotationLayer2.NextGraphic 
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Calls through ICoverageAnnotationLayer2 reach this slot instead of the public method
		/// above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICoverageAnnotationLayer2.NextFeatureAndGraphic(out ESRI.ArcGIS.Geodatabase.IFeature Feature, out IElement Element);
	
		#endregion ICoverageAnnotationLayer2s Implementation

		#region ICoverageAnnotationLayerWrites Implementation
		/// <summary>
		/// The Begin, Setup, DoAdd and End calls are independent extern calls. The managed side
		/// enforces no order among them, and any required sequence is checked only by the COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void BeginAddElements(ESRI.ArcGIS.Display.IDisplay pDisplay);
	
		/// <summary>
		/// inCols and outCols are marshaled as VARIANTs. A managed array passed in them crosses as
		/// a SAFEARRAY inside the VARIANT, and numAttributes travels separately from those arrays.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetupAttributeConversion(int numAttributes, [MarshalAs(UnmanagedType.Struct)] object inCols, [MarshalAs(UnmanagedType.Struct)] object outCols);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DoAddFeature(ESRI.ArcGIS.Geodatabase.IFeature pFeature, IElement pElement);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EndAddElements();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearSymbols();
	
		#endregion ICoverageAnnotationLayerWrites Implementation

		#region ICadDrawingLayerss Implementation
		/// <summary>
		/// The drawing-layer members are indexed by int position, and get_DrawingLayerCount gives
		/// the count to loop over.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_DrawingLayerCount();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_DrawingLayerName(int index);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_DrawingLayerVisible(int index);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_DrawingLayerVisible(int index, bool visible);
	
		/// <summary>
		/// A separate COM call from get_DrawingLayerVisible, so its result is not affected by
		/// anything set on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_OriginalDrawingLayerVisible(int index);
	
		#endregion ICadDrawingLayerss Implementation

		#region ICadTransformationss Implementation
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_EnableTransformations();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_EnableTransformations(bool enabled);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_WorldFileName();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_WorldFileName(string FilePath);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.DataSourcesFile.esriCadTransform get_TransformMode();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_TransformMode(ESRI.ArcGIS.DataSourcesFile.esriCadTransform mode);
	
		/// <summary>
		/// The four points come back as out struct copies. Changing them does not change the layer
		/// until they are passed to SetFromToTransform.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetFromToTransform(out WKSPoint fromPoint1, out WKSPoint fromPoint2, out WKSPoint toPoint1, out WKSPoint toPoint2);
	
		/// <summary>
		/// The points are passed by ref, so callers must supply assignable variables, not literals
		/// or property values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFromToTransform(ref WKSPoint fromPoint1, ref WKSPoint fromPoint2, ref WKSPoint toPoint1, ref WKSPoint toPoint2);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetTransformation(out WKSPoint from, out WKSPoint to, out double angle, out double scale);
	
		/// <summary>
		/// Angle and scale go by value while the two points go by ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTransformation(ref WKSPoint from, ref WKSPoint to, double angle, double scale);
	
		#endregion ICadTransformationss Implementation

		#region IFeatureLayers Implementation
		/// <summary>
		/// This public Draw serves calls on the class type and any listed interface with a matching
		/// Draw. IFeatureLayer calls go to the explicit slot declared below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw(esriDrawPhase DrawPhase, ESRI.ArcGIS.Display.IDisplay Display, ITrackCancel TrackCancel);
		
		extern string IFeatureLayer.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		extern bool IFeatureLayer.Valid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// ILayer and IFeatureLayer each have their own explicit AreaOfInterest. Which one runs
		/// depends on the interface type of the reference used.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Carto.ILayer.AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geometry.IEnvelope IFeatureLayer.AreaOfInterest { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		extern double IFeatureLayer.MinimumScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		extern double IFeatureLayer.MaximumScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		extern bool IFeatureLayer.Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		extern bool IFeatureLayer.ShowTips { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		/// <summary>
		/// The tip text crosses back as a BSTR, and x, y and Tolerance are passed in only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string IFeatureLayer.get_TipText([In] double x, [In] double y, [In] double Tolerance);
		extern bool IFeatureLayer.Cached { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		extern int IFeatureLayer.SupportedDrawPhases { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Set-only on IFeatureLayer. Reading the spatial reference goes through
		/// IGeoDataset.SpatialReference or get_SpatialReference instead.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.ISpatialReference IFeatureLayer.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IFeatureLayer.Draw(esriDrawPhase DrawPhase, ESRI.ArcGIS.Display.IDisplay Display, ITrackCancel TrackCancel);

		/// <summary>
		/// The returned cursor is a COM object produced by the layer. The recycling flag is passed
		/// through unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IFeatureCursor Search(ESRI.ArcGIS.Geodatabase.IQueryFilter queryFilter, bool recycling);
	
		#endregion IFeatureLayers Implementation

		#region ITableFieldss Implementation
		/// <summary>
		/// These public field members serve calls on the class type. Calls through ITableFields go
		/// to the explicit slots below, which are separate extern declarations.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IFieldInfo get_FieldInfo(int Index);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int FindField(string FieldName);
	
		extern int ESRI.ArcGIS.Geodatabase.ITableFields.FieldCount 
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.Geodatabase.IField ESRI.ArcGIS.Geodatabase.ITableFields.get_Field(int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.Geodatabase.IFieldInfo ESRI.ArcGIS.Geodatabase.ITableFields.get_FieldInfo(int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ESRI.ArcGIS.Geodatabase.ITableFields.FindField(string FieldName);

		#endregion ITableFieldss Implementation

		#region IGeoDatasets Implementation
		/// <summary>
		/// A public accessor-style method alongside the explicit IGeoDataset.SpatialReference
		/// property at the end of the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference get_SpatialReference();
	
		#endregion IGeoDatasets Implementation

		#region IBarrierPropertiess Implementation
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Geometry.IEnvelope get_Extent();
	
		/// <summary>
		/// Extent defaults to null, so a call with two arguments passes a null envelope to the COM
		/// side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Barriers(ESRI.ArcGIS.Display.IDisplay Display, ESRI.ArcGIS.Geometry.IGeometryCollection pBarriers, ESRI.ArcGIS.Geometry.IEnvelope Extent=null);
	
		/// <summary>
		/// Unlike Barriers, Extent and TrackCancel have no defaults here, so both must be supplied,
		/// even as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QueryBarriers(ESRI.ArcGIS.Display.IDisplay Display, ESRI.ArcGIS.Geometry.IGeometryCollection pBarriers, ESRI.ArcGIS.Geometry.IEnvelope Extent, ITrackCancel TrackCancel);
	
		#endregion IBarrierPropertiess Implementation

		#region IPersistStreams Implementation
		/// <summary>
		/// The class ID is returned through an out Guid. The IPersist slot below is a separate
		/// explicit declaration.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load(IStream pstm);
	
		/// <summary>
		/// fClearDirty is an int rather than a bool, so callers pass a number such as 0 or 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save(IStream pstm, int fClearDirty);
	
		/// <summary>
		/// The size comes back as an out _ULARGE_INTEGER struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);
		#endregion IPersistStreams Implementation

		#region IDataLayers Implementation
		/// <summary>
		/// Serves calls on the class type and IDataLayer. IDataLayer2 calls bind to its explicit
		/// Connect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Connect(IName pOptRepairName);
	
		/// <summary>
		/// IDataLayer2's DataSourceName is a separate explicit slot from IDataLayer's, declared
		/// near the end of the class.
		/// </summary>
		extern IName IDataLayer2.DataSourceName 
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// The explicit indexer keyed by an IName returns a bool and is reachable only through an
		/// IDataLayer2 cast.
		/// </summary>
		extern bool IDataLayer2.this[IName Name] 
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IDataLayer2.Connect(IName pOptRepairName);

		/// <summary>
		/// Both accessors are COM calls with no managed storage.
		/// </summary>
		extern string IDataLayer2.RelativeBase 
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	#endregion IDataLayers Implementation

		#region IAttributeTables Implementation
		/// <summary>
		/// Takes no arguments and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();
	
		/// <summary>
		/// The workspace is passed as a COM interface and only the bool result comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool InWorkspace(ESRI.ArcGIS.Geodatabase.IWorkspace Workspace);
	
		#endregion IAttributeTables Implementation

		#region IFinds Implementation
		/// <summary>
		/// Fields is marshaled as a VARIANT, so a managed array crosses as a SAFEARRAY inside it.
		/// The results come back as an IArray.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IArray Find(string Search, bool Contains, [MarshalAs(UnmanagedType.Struct)] object Fields, ITrackCancel TrackCancel);
	
		#endregion IFinds Implementation

		#region IPublishLayers Implementation
		/// <summary>
		/// No arguments or result, so any failure shows only as an exception from the COM call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareForPublishing();
	
		#endregion IPublishLayers Implementation

		// IGeoDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geometry.ISpatialReference ESRI.ArcGIS.Geodatabase.IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Read through IGeoDataset, this is a separate slot from the public get_Extent method.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    /// <summary>
	    /// Public virtual, so it is reachable on the class type and serves any listed interface
	    /// that declares a matching FeatureClass property.
	    /// </summary>
	    public virtual extern ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern bool Selectable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// ILayer.Visible is explicit and separate from IFeatureLayer.Visible. The value seen
        /// depends on the interface type of the reference used.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer.Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Carto.IDataLayer.DataSourceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A public method alongside the IDataLayer2 indexer, which is declared as its own explicit
        /// slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_DataSourceSupported(ESRI.ArcGIS.esriSystem.IName Name);
	}
}
