using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Schematic {
    /// <summary>
    /// <para>The SchematicLayer interface exposes members that are specific to schematic diagram layers.</para>
    /// </summary>
    [ComImport]
    [Guid("2EF082D6-0B5F-4B70-9416-35D75EFA7FED")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SchematicLayerClass : SchematicLayer, ISchematicLayer, ISchematicDiagramClassLayer, ISchematicLayerTemplate, ISchematicLayerEditHelper, ILayer, ILayer2, IDataLayer, IDataLayer2, ILayerDrawingProperties, ITemporaryLayer, IGeoDataset, ILayerInfo, IPersist, IPersistStream, IIdentify, IIdentify2, ILayerGeneralProperties, IPublishLayer, ICompositeLayer, ICompositeLayer2, IMapLevel, ISymbolLevels, ILayerPosition, ILayerSymbologyExtents, IFeatureLayerSelectionEvents
    {
        /// <summary>
        /// <para>Gets the selected features, or diagram objects.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSchematicFeature GetSchematicSelectedFeatures([In] bool OnlyVisible);
        /// <summary>
        /// <para>Returns diagram features at a given geographic point.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSchematicFeature GetSchematicFeaturesAtPoint([In, MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double PointSearchDistance, [In] bool OnlySelectable, [In] bool OnlyVisible);
        /// <summary>
        /// <para>Returns diagram features of a given schematic element type at a geographic point.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSchematicFeature GetSchematicFeaturesAtPointByType([In] esriSchematicElementType ElementType, [In, MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double PointSearchDistance, [In] bool OnlySelectable, [In] bool OnlyVisible);
        /// <summary>
        /// <para>Returns diagram features of a schematic element class at a geographic point.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSchematicFeature GetSchematicFeaturesAtPointByClass([In, MarshalAs(UnmanagedType.Interface)] ISchematicElementClass SchematicElementClass, [In, MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double PointSearchDistance, [In] bool OnlySelectable, [In] bool OnlyVisible);
        /// <summary>
        /// <para>Returns diagram features found inside a given a polygon.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSchematicFeature GetSchematicFeaturesInZone([In, MarshalAs(UnmanagedType.Interface)] IPolygon Polygon, [In] esriSpatialRelEnum SpatialRelation, [In] bool OnlySelectable, [In] bool OnlyVisible);
        /// <summary>
        /// <para>Returns diagram features of a given schematic element type found inside a polygon.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSchematicFeature GetSchematicFeaturesInZoneByType([In] esriSchematicElementType ElementType, [In, MarshalAs(UnmanagedType.Interface)] IPolygon Polygon, [In] esriSpatialRelEnum SpatialRelation, [In] bool OnlySelectable, [In] bool OnlyVisible);
        /// <summary>
        /// <para>Returns diagram features of a given schematic element class found inside a polygon.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSchematicFeature GetSchematicFeaturesInZoneByClass([In, MarshalAs(UnmanagedType.Interface)] ISchematicElementClass SchematicElementClass, [In, MarshalAs(UnmanagedType.Interface)] IPolygon Polygon, [In] esriSpatialRelEnum SpatialRelation, [In] bool OnlySelectable, [In] bool OnlyVisible);
        /// <summary>
        /// <para>Explicitly start schematic diagram editing.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartEditSchematicDiagram([In] bool LockDiagram);
        /// <summary>
        /// <para>Explicitly stop schematic diagram editing.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopEditSchematicDiagram();
        /// <summary>
        /// <para>Check whether the diagram is being edited.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEditingSchematicDiagram();
        /// <summary>
        /// <para>Update the spatial extent of the diagram layer.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateExtent();
        /// <summary>
        /// <para>Get the class name of the feature class synchronized with the given sublayer in the diagram.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSubLayerClassName([In, MarshalAs(UnmanagedType.Interface)] ILayer Layer);
        /// <summary>
        /// <para>Gets the highlighted vertex of highlighted features in the in-memory diagram.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoint GetHighlightedVertex([In] bool OnlyVisible);
        /// <summary>
        /// <para>Gets the highlighted features, or diagram objects.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISchematicInMemoryFeature GetSchematicInMemoryHighlightedFeature([In] bool OnlyVisible);
        /// <summary>
        /// <para>Gets the in-memory selected features, or diagram objects.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumSchematicInMemoryFeature GetSchematicInMemorySelectedFeatures([In] bool OnlyVisible);
        /// <summary>
        /// <para>Returns the in-memory diagram feature port at a given geographic point.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSchematicInMemoryFeaturePortAtPoint([In, MarshalAs(UnmanagedType.Interface)] IPoint Point, [In] double PointSearchDistance, [In] bool OnlySelectable, [In] bool OnlyVisible, [In, Out] ref int PortNumber, [In, Out, MarshalAs(UnmanagedType.Interface)] ref ISchematicInMemoryFeature InMemoryFeature);
        /// <summary>
        /// <para>Gets or sets the name of the layer.</para>
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// ILayer2 declares the same members as ILayer, so the ILayer2 slots are bound explicitly
        /// here. Calls made through an ILayer2 reference land on this declaration, and calls on the
        /// class land on the public Name above. Both are runtime-implemented extern members that
        /// reach the same COM object, so they must keep identical marshaling: a BStr in each
        /// direction.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.ILayer2.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// <para>Determines if the layer is valid.</para>
        /// </summary>
        public virtual extern bool Valid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This is the ILayer2 slot for Valid, declared separately from the public property because
        /// two interfaces name the same member. It is read-only, like the public one. Adding a
        /// setter here would not match the interface and would break the build.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer2.Valid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// <para>Gets or sets the area of interest of the layer.</para>
        /// </summary>
        public virtual extern IEnvelope AreaOfInterest { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// <para>Indicates the minimum scale of the layer.</para>
        /// </summary>
        public virtual extern double MinimumScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// ILayer2.MinimumScale is bound explicitly so that each interface that declares it gets
        /// its own slot. Both declarations read and write the same underlying scale value through
        /// COM. If either one is removed, the class no longer satisfies that interface.
        /// </summary>
        extern double ESRI.ArcGIS.Carto.ILayer2.MinimumScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// <para>Indicates the maximum scale of the layer.</para>
        /// </summary>
        public virtual extern double MaximumScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// This is the explicit ILayer2 slot for MaximumScale. The get and set signatures must stay
        /// exactly as the interface declares them (a double, with an In parameter on the setter),
        /// or interop calls made through ILayer2 would no longer match.
        /// </summary>
        extern double ESRI.ArcGIS.Carto.ILayer2.MaximumScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// <para>Gets or sets a value specifying whether the layer is visible.</para>
        /// </summary>
        public virtual extern bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// This explicit ILayer2 Visible slot is kept alongside the public property because ILayer
        /// and ILayer2 both declare Visible. Keep the two declarations in step whenever either one
        /// changes.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer2.Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// <para>Gets or sets a value indicating whether to show map tips for the layer.</para>
        /// </summary>
        public virtual extern bool ShowTips { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// This is the ILayer2 slot for ShowTips. Like the other duplicated layer members, it is
        /// extern and runtime-implemented, so it has no managed body to edit.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer2.ShowTips { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// <para>Gets the tip text if the layer supports map tips.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TipText([In] double x, [In] double y, [In] double Tolerance);
        /// <summary>
        /// This method attribute belongs to the explicit ILayer2.get_TipText below. Without
        /// InternalCall, an extern method with no body would have no implementation for the runtime
        /// to bind. The BStr return marshaling on the next line must match the public get_TipText.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string ESRI.ArcGIS.Carto.ILayer2.get_TipText([In] double x, [In] double y, [In] double Tolerance);
        /// <summary>
        /// <para>Gets or sets a cached state indicating whether dynamic data sources have been materialized.</para>
        /// </summary>
        public virtual extern bool Cached { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// This is the explicit ILayer2 slot for Cached, a member shared by name with ILayer. It
        /// reads and writes the same COM state as the public Cached property.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.ILayer2.Cached { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// <para>Gets the drawing phases supported by a layer.</para>
        /// </summary>
        public virtual extern int SupportedDrawPhases { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This is the ILayer2 slot for SupportedDrawPhases. It returns an int, matching the public
        /// read-only property. The interface declares no setter, so none is declared here.
        /// </summary>
        extern int ESRI.ArcGIS.Carto.ILayer2.SupportedDrawPhases { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// <para>Sets the spatial reference of the layer.</para>
        /// </summary>
        extern ISpatialReference ESRI.ArcGIS.Carto.ILayer2.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// <para>Draws the layer.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
        /// <summary>
        /// Draw is declared twice because ILayer and ILayer2 both require it. This InternalCall
        /// attribute applies to the explicit ILayer2.Draw on the next line, whose parameters and
        /// their interface marshaling mirror the public Draw.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.ILayer2.Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
        /// <summary>
        /// <para>Indicates if the scale settings of the layer can be changed by the user.</para>
        /// </summary>
        public virtual extern bool ScaleRangeReadOnly { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// <para>Gets a reference to the name object used to build the layer.</para>
        /// </summary>
        public virtual extern IName DataSourceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// <para>Queries whether a DataSourceName refers to a compatible data source.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_DataSourceSupported([In, MarshalAs(UnmanagedType.Interface)] IName Name);
        /// <summary>
        /// <para>Connects the layer to its data source.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Connect([In, MarshalAs(UnmanagedType.Interface)] IName pOptRepairName);
        /// <summary>
        /// <para>Gets or sets the base path of this layer for storing relative paths.</para>
        /// </summary>
        public virtual extern string RelativeBase { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// IDataLayer2 repeats the IDataLayer members, so DataSourceName gets an explicit slot here
        /// next to the public property. Both marshal the IName as a COM interface in each
        /// direction.
        /// </summary>
        extern IName ESRI.ArcGIS.Carto.IDataLayer2.DataSourceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// This is the attribute for the explicit IDataLayer2.get_DataSourceSupported. The IName
        /// argument is passed as an interface, matching the public overload, so callers using
        /// either interface see the same result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Carto.IDataLayer2.get_DataSourceSupported([In, MarshalAs(UnmanagedType.Interface)] IName Name);
        /// <summary>
        /// This is the attribute for the explicit IDataLayer2.Connect. The repair name is passed in
        /// as an interface, and the bool return comes back from COM unchanged. It shares behavior
        /// with the public Connect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Carto.IDataLayer2.Connect([In, MarshalAs(UnmanagedType.Interface)] IName pOptRepairName);
        /// <summary>
        /// This is the explicit IDataLayer2 slot for RelativeBase. It is a BStr in each direction,
        /// identical in shape to the public property, because both interfaces declare the member.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IDataLayer2.RelativeBase { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// <para>Disconnects this layer from its data source.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        /// <summary>
        /// <para>Determines whether or not this layer&#39;s datasource is within the provided <see cref="ESRI.ArcGIS.Geodatabase.IWorkspace">IWorkspace</see> .</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool InWorkspace([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);
        /// <summary>
        /// <para>Gets or sets the DrawingPropsDirty flag.</para>
        /// </summary>
        public virtual extern bool DrawingPropsDirty { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// <para>Gets or sets a flag that defines the temporary status of this layer.</para>
        /// </summary>
        public virtual extern bool Temporary { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// <para>Gets or sets the spatial reference of the layer.</para>
        /// </summary>
        public virtual extern ISpatialReference SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// <para>Gets the extent of the diagram.</para>
        /// </summary>
        public virtual extern IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// <para>Gets the handle of a small image for this layer to use in user interfaces.</para>
        /// </summary>
        public virtual extern int SmallImage { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        /// <summary>
        /// <para>Gets the handle of a small selected image for this layer to use in user interfaces.</para>
        /// </summary>
        public virtual extern int SmallSelectedImage { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        /// <summary>
        /// <para>Gets the handle of a large image for this layer to use in user interfaces.</para>
        /// </summary>
        public virtual extern int LargeImage { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        /// <summary>
        /// <para>Gets the handle of a large selected image for this layer to use in user interfaces.</para>
        /// </summary>
        public virtual extern int LargeSelectedImage { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("esriSystem.OLE_HANDLE")] get; }
        /// <summary>
        /// <para>Gets the class ID for this object.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// IPersist and IPersistStream both declare GetClassID, so the IPersistStream slot is bound
        /// explicitly here. The Guid is an out parameter, which means the caller supplies no value
        /// and receives one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
        /// <summary>
        /// <para>Determines whether the object has been modified since it was saved.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// <para>Loads an object from a stream that was created by using the Save method.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// <para>Saves an object into the specified stream.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// <para>Retrieves the size of the buffer required for stream save.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        /// <summary>
        /// <para>Identifies features in the specified geometry.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IArray Identify([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeom);
        /// <summary>
        /// <para>Identifies features in the specified geometry, with a track cancel object.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IArray Identify([In, MarshalAs(UnmanagedType.Interface)] IGeometry pGeom, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        /// <summary>
        /// <para>Sets the current scale.</para>
        /// </summary>
        public virtual extern double Scale { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// <para>Gets the last minimum scale used to draw this layer.</para>
        /// </summary>
        public virtual extern double LastMinimumScale { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// <para>Gets the last maximum scale used to draw this layer.</para>
        /// </summary>
        public virtual extern double LastMaximumScale { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// <para>Gets or sets the layer description text.</para>
        /// </summary>
        public virtual extern string LayerDescription { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// <para>Indicates whether or not the layer supports publishing.</para>
        /// </summary>
        public virtual extern bool SupportsPublishing { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// <para>Gets the the publishing description for this layer.</para>
        /// </summary>
        public virtual extern string PublishingDescription { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// <para>Read the DataValid flag.</para>
        /// </summary>
        public virtual extern bool DataValid { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// <para>Retrieves details about this layer&#39;s data.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DataDetails([In, MarshalAs(UnmanagedType.BStr)] string bsPadding);
        /// <summary>
        /// <para>Requests layer to prepare itself for publishing.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForPublishing();
        /// <summary>
        /// <para>Gets the number of layers in the composite layer.</para>
        /// </summary>
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// <para>Gets a specified layer in the composite layer.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILayer get_Layer([In] int Index);
        /// <summary>
        /// ICompositeLayer and ICompositeLayer2 both declare Count, so the ICompositeLayer2 slot is
        /// bound explicitly. The value counts the same sublayers that get_Layer indexes.
        /// </summary>
        extern int ESRI.ArcGIS.Carto.ICompositeLayer2.Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This is the attribute for the explicit ICompositeLayer2.get_Layer. The returned ILayer
        /// is marshaled as a COM interface, as in the public get_Layer. The Index passed here is
        /// meant to be compared against Count before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ILayer ESRI.ArcGIS.Carto.ICompositeLayer2.get_Layer([In] int Index);
        /// <summary>
        /// <para>Gets or sets the value of the Expanded property.</para>
        /// </summary>
        public virtual extern bool Expanded { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// <para>Gets or sets the map level.</para>
        /// </summary>
        public virtual extern int MapLevel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// <para>Indicates whether to draw multiple symbol layers by symbol levels.</para>
        /// </summary>
        public virtual extern bool UseSymbolLevels { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// <para>The relative weight of this layer.</para>
        /// </summary>
        public virtual extern double LayerWeight { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// <para>Expands a region to include the extent of the layer&#39;s symbols.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExpandRegionForSymbols([In, MarshalAs(UnmanagedType.Interface)] IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] IGeometry pRegion);
        /// <summary>
        /// <para>Called when the selection of the diagram has changed.</para>
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FeatureLayerSelectionChanged();
    }
}
