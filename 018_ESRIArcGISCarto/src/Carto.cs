using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry; 
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// Instance of the BasemapLayer binary producing an instance of the BasemapLayer class
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("DA4122BF-7B07-4158-88B0-19D342BED8BA")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class BasemapLayerClass : BasemapLayer, IBasemapLayer, ILayer, IGroupLayer, ICompositeLayer, IPersist, IPersistStream, IConnectionPointContainer, ILayerInfo, ILayerSymbologyExtents, ILayerEffectDIM, ILayerGeneralProperties, ILayerExtensions, IIdentify, IIdentify2, ILayerEffects, ILayerMasking, ILayerPosition, ILevelMasking, IDisplayAdmin, IDisplayAdmin2, IGeoDataset
	{
        extern bool ESRI.ArcGIS.Carto.ILayer.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		extern string ESRI.ArcGIS.Carto.ILayer.Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		#region Overridden Class Methods

		/// <summary>
		/// Notifies the Basemap layer that one of the layers that the basemap layer is currently dependent on 
		/// has changed (either the map's spatial reference or the layer's data/renderer has changed)
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NotifyLayerChanged([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer, [In] esriLayerEventHint eventHint, [In, MarshalAs(UnmanagedType.Interface)] IVariantArray eventParam);
		/// <summary>
		/// Specifies the current conversion status of an individual layer in the basemap
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriConversionStatus GetConversionStatus([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer) ;
		/// <summary>
		/// Returns the wrapper on the layer in the basemap's list of sub-layers, if the specified layer is a sublayer in the basemap
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBasemapSubLayer GetLayerWrapper([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer) ;
		/// <summary>
		/// Returns the wrapper on the layer in the basemap's list of cached downsampled layers, if the specified layer is within such a wrapper
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IBasemapSubLayer FindLayerWrapper([In, MarshalAs(UnmanagedType.Interface)] ILayer pLayer) ;
		/// <summary>
		/// Gets a value indicating whether layer can be drawn
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDraw();
		/// <summary>
		/// Indicates to the basemap that its cached imagery is out of date
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InvalidateCache();
		/// <summary>
		/// Notifies the basemap layer that its context has changed (the properties of its containing map have changed)
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NotifyMapPropertiesChanged([In, MarshalAs(UnmanagedType.Interface)] IMap pMap, [In] bool reconvertAll);
		/// <summary>
		/// Tests whether there is sufficient memory to convert all layers in the basemap to imagery
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool HasSufficientMemory([In] int numberOfAdditionalBasemapLayers);

		/// <summary>
		/// Draws the layer
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
		/// <summary>
		/// Explicit implementation of IGroupLayer.Draw, kept apart from the public Draw above so
		/// that a call through an IGroupLayer reference binds to its own interface slot. Both
		/// forward to the native object through the runtime, so neither has a managed body.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGroupLayer.Draw ([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)]  IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
		/// <summary>
		/// Adds a layer to the composite layer 
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer) ;
		/// <summary>
		/// Deletes a layer from the composite layer
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer) ;
		/// <summary>
		/// Empties the composite layer of all layers
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		/// <summary>
		/// Public GetClassID, reachable through the class and through IPersist. The class ID comes
		/// back through the out parameter, not as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID) ;

		/// <summary>
		/// IPersistStream declares its own GetClassID slot, so it needs a separate explicit entry
		/// even though its signature matches the public one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out System.Guid pClassID);

		/// <summary>
		/// Determines whether the object is modified
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty() ;
		/// <summary>
		/// Loads the object from a stream
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm) ;
		/// <summary>
		/// Persists the object into a stream
		/// </summary>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty) ;

		/// <summary>
		/// Reports the largest number of bytes a Save call could write, in an unsigned 64-bit
		/// structure. Callers can use it to size a stream before Save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize) ;

		/// <summary>
		/// Connection point methods let event sinks find and attach to the layer's outgoing
		/// interfaces. The enumerator comes back through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
		
		/// <summary>
		/// The interface ID is passed by reference because the native method takes a pointer to a
		/// GUID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP) ;

		/// <summary>
		/// Grows pRegion in place so it also covers the symbols drawn for the layer on pDisplay.
		/// The caller's geometry object is the output.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExpandRegionForSymbols ([In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] IGeometry pRegion) ;
		/// <summary>
		/// Extend the layer
		/// </summary>
		/// <seealso >ILayerExtensions.AddExtension</seealso>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddExtension([In, MarshalAs(UnmanagedType.IUnknown)] object ext) ;
		/// <summary>
		/// Remove an extension
		/// </summary>
		/// <seealso >ILayerExtensions.RemoveExtension</seealso>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveExtension([In] int Index) ;

		/// <summary>
		/// Performs a spatial query on the layer
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray Identify([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeom) ;
		/// <summary>
		/// IIdentify2 overload. It takes an ITrackCancel so a long spatial query can be cancelled.
		/// The one-argument overload above serves IIdentify.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray Identify([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeom, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel) ;
		/// <summary>
		/// Removes any masking on a given layer
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearMasking([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer) ;
		
		/// <summary>
		/// Indicates whether the layer is filtered
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_UsesFilter();
		/// <summary>
		/// Explicit property for IDisplayAdmin2. The public get_UsesFilter method is marked
		/// SpecialName so it matches the interface's property accessor. This property covers the
		/// IDisplayAdmin2 slot by itself.
		/// </summary>
		extern bool ESRI.ArcGIS.Display.IDisplayAdmin2.UsesFilter
		{
			// Only a getter is declared, so the property is read-only from managed code.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Indicates whether the layer requires banding when drawn
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_RequiresBanding();

		/// <summary>
		/// Gets a value indicating if blending has been set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern bool get_DoesBlending();

		/// <summary>
		/// Accessor for IGeoDataset.SpatialReference, written as a SpecialName method instead of a
		/// C# property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISpatialReference get_SpatialReference() ;
		
		/// <summary>
		/// Accessor for IGeoDataset.Extent. It returns an envelope interface built by the native
		/// layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnvelope get_Extent() ;
		#endregion

		// IGeoDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geometry.ISpatialReference IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geometry.IEnvelope IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    public virtual extern int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    public virtual extern ILayer get_Layer(int Index);
        public virtual extern bool Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern short Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	    public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}

	/// <summary>
	/// Instance of the BasemapSubLayer binary producing an instance of the BasemapSubLayer class
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7374CD4D-775F-4737-88F4-D09B8D46D2B2")]
	public class BasemapSubLayerClass : BasemapSubLayer, IBasemapSubLayer, IGeoDataset, ICompositeLayer, ICompositeLayer2, ILayerGeneralProperties, ILegendInfo, IIdentify, IIdentify2, IDataLayer, IDataLayer2, ILayerSymbologyExtents, ILayerInfo, ILayer2
	{
		#region Overridden Class Methods

		/// <summary>
		/// Specifies the conversion status of this layer in the host basemap
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriConversionStatus GetConversionStatus() ;

		/// <summary>
		/// Gets the spatial reference of the class
		/// </summary>
		/// <remarks>Returns the spatial reference of the BasemapLayer this child is in</remarks>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISpatialReference get_SpatialReference() ;
		
		/// <summary>
		/// Returns the spatial extent of the class
		/// </summary>
		/// <remarks>Returns the geographic extent of the BasemapLayer this child is in</remarks>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnvelope get_Extent() ;
		
		/// <summary>
		/// Queries the layer based on a spatial filter
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray Identify([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeom) ;
		/// <summary>
		/// Queries the layer based on a spatial filter
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IArray Identify([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeom, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel) ;

		/// <summary>
		/// Connect this layer to its data source
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool Connect([In, MarshalAs(UnmanagedType.Interface)] IName pOptRepairName);

		/// <summary>
		/// Explicit IDataLayer2 property for the name object of the data source. Both get and set
		/// pass the value as a COM interface.
		/// </summary>
		extern IName IDataLayer2.DataSourceName
		{
			// Returns the current data source name as an interface pointer.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			// Assigns a new data source name. The value is marshalled in only.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Indexed read-only property of IDataLayer2, keyed by an IName. The bool result is
		/// produced by the native object.
		/// </summary>
		extern bool IDataLayer2.this[[In, MarshalAs(UnmanagedType.Interface)] IName Name]
		{
			// Getter only. The indexer has no setter.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// IDataLayer2 declares its own Connect slot. This explicit entry keeps calls through that
		/// interface separate from the public Connect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IDataLayer2.Connect([In, MarshalAs(UnmanagedType.Interface)] IName pOptRepairName);        
		/// <summary>
		/// RelativeBase is marshalled as a BSTR in both directions, so managed strings convert to
		/// and from COM strings at the boundary.
		/// </summary>
		extern string IDataLayer2.RelativeBase
		{
			// Getter returns a BSTR that the marshaller converts to a managed string.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// Setter sends the managed string to the native object as a BSTR.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Disconnect from the basemap's data source
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();

		/// <summary>
		/// Indicate whether this layer belongs to the specified workspace
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool InWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

		/// <summary>
		/// Expands the specified extent
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExpandRegionForSymbols([In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] IGeometry pRegion) ;

		/// <summary>
		/// Draws the sublayer for the given draw phase on the display. The ITrackCancel argument
		/// lets a caller stop drawing partway through.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel) ;
		#endregion

		// ICompositeLayer2 members, as the interface declares them.
		extern int ICompositeLayer2.Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Carto.ILayer ICompositeLayer2.get_Layer([System.Runtime.InteropServices.In] int Index);
		// IGeoDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geometry.ISpatialReference IGeoDataset.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geometry.IEnvelope IGeoDataset.Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		// ILayer2 members, as the interface declares them.
		extern string ILayer2.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		extern bool ILayer2.Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern double ILayer2.MinimumScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern double ILayer2.MaximumScale { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern bool ILayer2.Visible { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern bool ILayer2.ShowTips { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		extern string ILayer2.get_TipText([System.Runtime.InteropServices.In] double x, [System.Runtime.InteropServices.In] double y, [System.Runtime.InteropServices.In] double Tolerance);
		extern bool ILayer2.Cached { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
		extern int ILayer2.SupportedDrawPhases { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geometry.ISpatialReference ILayer2.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
	    extern int ICompositeLayer.Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
	    extern ILayer ICompositeLayer.get_Layer(int Index);
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Carto.IDataLayer.DataSourceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_DataSourceSupported(ESRI.ArcGIS.esriSystem.IName Name);
	    public virtual extern ESRI.ArcGIS.Carto.ILayer Layer { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}

	/// <summary>
	/// Runtime wrapper for the basic geoprocessor coclass. FCanCreate lets managed code create it
	/// with new. Every method forwards to the native component.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("4C1FD612-F3A3-11D3-9FDE-00C04F6BC78E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class BasicGeoprocessorClass : BasicGeoprocessor, IBasicGeoprocessor
	{
		/// <summary>
		/// Dissolves InputTable on dissolveField and returns a table written to outputName.
		/// summaryFields is passed as one BSTR. When useSelected is true, only the selected rows
		/// take part.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ITable Dissolve([In, MarshalAs(UnmanagedType.Interface)] ITable InputTable, [In] bool useSelected, [In, MarshalAs(UnmanagedType.BStr)] string dissolveField, [In, MarshalAs(UnmanagedType.BStr)] string summaryFields, [In, MarshalAs(UnmanagedType.Interface)] IDatasetName outputName) ;

		/// <summary>
		/// Merges the tables in the IArray into one feature class. The field layout is taken from
		/// fieldsTable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFeatureClass Merge([In, MarshalAs(UnmanagedType.Interface)] IArray tables, [In, MarshalAs(UnmanagedType.Interface)] ITable fieldsTable, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClassName outputName) ;

		/// <summary>
		/// Clips InputTable by clipTable within Tolerance, writing to outputName. Each useSelected
		/// flag limits its own table to the selected rows.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFeatureClass Clip([In, MarshalAs(UnmanagedType.Interface)] ITable InputTable, [In] bool useSelectedInput, [In, MarshalAs(UnmanagedType.Interface)] ITable clipTable, [In] bool useSelectedClip, [In] double Tolerance, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClassName outputName) ;

		/// <summary>
		/// Intersects InputTable with OverlayTable. The selection flags and Tolerance work as they
		/// do in Clip.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFeatureClass Intersect([In, MarshalAs(UnmanagedType.Interface)] ITable InputTable, [In] bool useSelectedInput, [In, MarshalAs(UnmanagedType.Interface)] ITable OverlayTable, [In] bool useSelectedOverlay, [In] double Tolerance, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClassName outputName) ;

		/// <summary>
		/// Unions InputTable with OverlayTable, using the same parameter order and selection flags
		/// as Intersect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IFeatureClass Union([In, MarshalAs(UnmanagedType.Interface)] ITable InputTable, [In] bool useSelectedInput, [In, MarshalAs(UnmanagedType.Interface)] ITable OverlayTable, [In] bool useSelectedOverlay, [In] double Tolerance, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClassName outputName) ;
	}
}
