using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Web;
using System.Collections.Generic;
using System.Xml.Serialization;

using ESRI.ArcGIS.ADF;

namespace ESRI.ArcGIS.ADF.Web.DataSources
{
#region Supporting Types and Enumerations

    ///<summary>Indicates the type of resource.</summary>
	public enum ResourceType
   {
      Map,
      Geocode,
      Geoprocessing
   }

    ///<summary>Indicates a unit of measurement.</summary>
    [Serializable]
    [GeneratedCode("wsdl", "2.0.50727.42")]
    [XmlType(Namespace = "http://www.esri.com/schemas/ArcGIS/9.2", TypeName = "esriUnits")]
    public enum Units
    {
        ///<summary>Unknown units.</summary>
        [XmlEnum("esriUnknownUnits")]
        Unknown = 0,
        ///<summary>Inches.</summary>
        [XmlEnum("esriInches")]
        Inches = 1,
        ///<summary>Points.</summary>
        [XmlEnum("esriPoints")]
        Points = 2,
        ///<summary>Feet.</summary>
        [XmlEnum("esriFeet")]
        Feet = 3,
        ///<summary>Yards.</summary>
        [XmlEnum("esriYards")]
        Yards = 4,
        ///<summary>Miles.</summary>
        [XmlEnum("esriMiles")]
        Miles = 5,
        ///<summary>Nautical miles.</summary>
        [XmlEnum("esriNauticalMiles")]
        NauticalMiles = 6,
        ///<summary>Millimeters.</summary>
        [XmlEnum("esriMillimeters")]
        Millimeters = 7,
        ///<summary>Centimeters.</summary>
        [XmlEnum("esriCentimeters")]
        Centimeters = 8,
        ///<summary>Meters.</summary>
        [XmlEnum("esriMeters")]
        Meters = 9,
        ///<summary>Kilometers.</summary>
        [XmlEnum("esriKilometers")]
        Kilometers = 10,
        ///<summary>Decimal degrees.</summary>
        [XmlEnum("esriDecimalDegrees")]
        DecimalDegrees = 11,
        ///<summary>Decimeters.</summary>
        [XmlEnum("esriDecimeters")]
        Decimeters = 12,
    }
#endregion

#region Interfaces

    ///<summary>Specifies an object that supports validation.</summary>
    public interface ISupportsValidation
    {
        ///<summary>Validates the functionality, resource, or datasource.</summary>
        void Validate();        
    }

    ///<summary>
    ///Specifies an object that allows the validation interval to be specified.
		///</summary>
    public interface IValidationSettings
    {
        ///<summary>Gets or sets the validation interval.</summary>
        ValidationInterval ValidationInterval { get; set; }
    }

    ///<summary>
    ///Specifies an object that allows the cache in application state settings to be specified.
    ///</summary>
    public interface IApplicationStateSettings
    {
        ///<summary>Gets or sets whether or not this object is saved in application state.</summary>
        bool CacheInApplicationState { get; set; }

        ///<summary>Gets or sets the timeout before this object is removed.</summary>
        int CacheTimeOut { get; set; }
    }


    ///<summary>
    ///Indicates how often a resource or data source is validated.
		///</summary>
    public enum ValidationInterval
    {
        ///<summary>Validate once per session.</summary>
        OncePerSession,

        /// <summary>Out-of-the-box datasources validate OncePerSession or Never.  OncePerInitialization is no longer supported.</summary>
        [Obsolete("Out-of-the-box datasources validate OncePerSession or Never.  OncePerInitialization is no longer supported.")]
        OncePerInitialization,

        ///<summary>Never validate.</summary>
        Never,

        ///<summary>Validate on every initialization.</summary>
        Always,
    }

    ///<summary>Represents an ArcGIS Server resource.  The resource maintains the connection to ArcGIS Server
    ///and may contain one or more GISFunctionality instances to provide various functional applications on
    ///the data surface and expose that functionality as an accessible .NET API.</summary>
    public interface IGISResource
    {
        ///<summary>Gets or sets the unique key for this resource.</summary>
        string Name { get; set; }
        
        ///<summary>Gets or sets the resource definition.  This string is colon-delimited and contains all the
        ///information necessary to replicate this resource instance.</summary>
        string ResourceDefinition { get; set; }
        
        ///<summary>Gets or sets the IGISDataSource data source that produced this ResourceType instance.</summary>
        IGISDataSource DataSource { get; set; }

        ///<summary>Gets or sets the collection of GISFunctionality instances managed by this ResourceType instance.</summary>
        GISFunctionalityCollection Functionalities { get; set; }

        ///<summary>Determines whether the resource supports the specified functionality by
        ///requesting it to do so from ArcGIS Server.  This is the definitive test to
        ///determine whether an IGISFunctionality interface is supported by this resource.</summary>
        /// <param name="functionalityType">The interface type of the functionality</param>
        bool SupportsFunctionality(Type functionalityType);
        ///<summary>Creates a new functionality owned by this resource and of the specified type.</summary>
        /// <param name="functionalityType">The interface type of the functionality to create</param>
        /// <param name="functionalityName">The unique key which represents the functionality requested</param>
    	IGISFunctionality CreateFunctionality(Type functionalityType, string functionalityName);
									   
        ///<summary>Loads state into this instance.</summary>
        [Obsolete("It is recommended that implementations load state on demand, i.e., when properties or methods are used that require state.  Clients of this interface using custom datasource implementations should continue to call this method unless they are sure that the custom datasource loads state on demand.")]
        void LoadState();
        ///<summary>Indicates whether the instance has been initialized.  Data source state
        ///could have been loaded, but the instance will not be initialized until the Initialize
        ///method is called.</summary>
        [Obsolete("It is recommended that implementations initialize on demand, i.e., when properties or methods are used that require initialization.  Clients of this interface using custom datasource implementations should continue to call this method unless they are sure that the custom datasource initializes on demand.")]
        bool Initialized { get; }
        [Obsolete("It is recommended that implementations initialize on demand, i.e., when properties or methods are used that require initialization.  Clients of this interface using custom datasource implementations should continue to call this method unless they are sure that the custom datasource initializes on demand.")]
        ///<summary>Initializes the instance.</summary>
        void Initialize();

        ///<summary>Validation timeout value in minutes.</summary>
        int ValidationTimeout { get; set; }

        ///<summary>Stores this instance's state.</summary>
        void SaveState();
        ///<summary>Clears this instance's state.</summary>
        void ClearState();

        ///<summary>Disposes this instance.</summary>
        void Dispose();
    }

    ///<summary>Represents functionality provided by ArcGIS Server, specific to a GISResourceType instance.
    ///This interface represents a base for all GIS functionality objects to implement.</summary>

    // Interface type used for type-safe access to particular GIS functionality
    //  e.g.: foo.Functionalities.Item[typeof(IMapFunctionality)];
    // This approach can be used to access any type of functionality
    public interface IGISFunctionality
    {
        ///<summary>Gets or sets the name by which this instance's parent container knows it.</summary>
		  string Name { get; set; }
		  
        ///<summary>Gets or sets the parent resource that created this instance.</summary>
		  IGISResource Resource { get; set; }

        ///<summary>Loads state into this instance.</summary>
        [Obsolete("It is recommended that implementations load state on demand, i.e., when properties or methods are used that require state.  Clients of this interface using custom datasource implementations should continue to call this method unless they are sure that the custom datasource loads state on demand.")]
		  void LoadState();
        [Obsolete("It is recommended that implementations initialize on demand, i.e., when properties or methods are used that require initialization.  Clients of this interface using custom datasource implementations should continue to call this method unless they are sure that the custom datasource initializes on demand.")]
        ///<summary>Indicates whether this instance has been initialized. Functionality state
        ///could have been loaded, but the instance will not be initialized until the Initialize
        ///method is called.</summary>
		  bool Initialized { get; }
        [Obsolete("It is recommended that implementations initialize on demand, i.e., when properties or methods are used that require initialization.  Clients of this interface using custom datasource implementations should continue to call this method unless they are sure that the custom datasource initializes on demand.")]
        ///<summary>Initializes this instance.  For some functionalities,
		  ///this method requires that a call be made to ArcGIS Server to complete the
		  ///initialization.</summary>
		  void Initialize();

        ///<summary>Stores this instance's state.</summary>
		  void SaveState();
				
        ///<summary>Disposes this instance.</summary>
		  void Dispose();

        ///<summary>Determines whether this instance supports the specified operation.</summary>
        /// <param name="operation">The name of the operation</param>
        bool Supports(string operation);

        ///<summary>Gets or sets a Web Control instance used to generate the .NET API surface for this instance.</summary>
        System.Web.UI.WebControls.WebControl WebControl { get; set; }
    }
	
    ///<summary>Extends IGISFunctionality to provide methods to query map functionality.</summary>
    public interface IQueryFunctionality : IGISFunctionality
    {
        ///<summary>Executes a query against the given layer.</summary>
        /// <param name="mapFunctionalityName">The unique key indicating the map resource</param>
        /// <param name="layerID">The ID for the layer.  Can be an int or a string</param>
        /// <param name="queryFilter">The object used to filter the operation results</param>
        DataTable Query(string mapFunctionalityName, string layerID, QueryFilter queryFilter);

        ///<summary>Executes two or more queries (one for each layer specified) against one or more queryable layers 
        ///in the given map, and returns a DataTable containing all matching features.</summary>
        /// <param name="mapFunctionalityName">The unique key indicating the map resource</param>
        /// <param name="findParameters">The structure used to filter the operation results</param>
        DataTable[] Find(string mapFunctionalityName, FindParameters findParameters);

        ///<summary>Executes a query function on one or more layers in a map to identify features that intersect 
        ///the x,y location specified by a tolerance setting of the identify operation. It returns DataTables filled
        ///with feature attributes including the values.</summary>
        /// <param name="mapFunctionalityName">The unique key indicating the map resource</param>
        /// <param name="geometry">The geometry (either Envelope or Point) to use for the identify.</param>
        /// <param name="tolerance">Specifies the number of screen pixels from the given geometry
        ///   within which the identify operation should be executed.</param>
        /// <param name="option">Constant which indicates which layers should be queried by name.</param>
        /// <param name="layers">Array of names of layers that should be queried, according to the setting from the
        ///   IdentifyOption parameter.</param>
        DataTable[] Identify(string mapFunctionalityName, ESRI.ArcGIS.ADF.Web.Geometry.Geometry geometry, int tolerance,
            IdentifyOption option, string[] layers);

        ///<summary>Gets a list of fields that belong to the given Layer.
        /// The order returned is the order in the layer's Fields and Rows collections.</summary>
        /// <param name="mapFunctionalityName">The unique key indicating the map resource</param>
        /// <param name="layerID">The ID for the legend layer. Can be an int or a string</param>
        string[] GetFields(string mapFunctionalityName, string layerID);

        ///<summary>Gets a list of fields that belong to the given Layer.
        /// The order returned is the order in the layer's Fields and Rows collections.</summary>
        /// <param name="mapFunctionalityName">The unique key indicating the map resource</param>
        /// <param name="layerID">The ID for the legend layer. Can be an int or a string</param>
        /// <param name="fieldTypes">Array of types corresponding to the fields returned, which indicate the data types
        ///   of each field.</param>
        string[] GetFields(string mapFunctionalityName, string layerID, out Type[] fieldTypes);

        ///<summary>Gets the IDs and names of all layers in the given map that can be queried.</summary>
        /// <param name="mapFunctionalityName">The unique key indicating the map resource</param>
        /// <param name="layerIDs">Array of IDs that represent all queryable layers in the given map</param>
        /// <param name="layerNames">Array of names that represent all queryable layers in the given map</param>
        void GetQueryableLayers(string mapFunctionalityName, out string[] layerIDs, out string[] layerNames);

        ///<summary>Gets the IDs and names of all layers in the given map that can be queried by a specific feature type.</summary>
        /// <param name="mapFunctionalityName">The unique key indicating the map resource</param>
        /// <param name="layerIDs">Array of IDs that represent all queryable layers in the given map</param>
        /// <param name="layerNames">Array of names that represent all queryable layers in the given map</param>
        /// <param name="featureType">
        ///   The feature type of the layer to return.
        ///</param>
        void GetQueryableLayers(string mapFunctionalityName,
            out string[] layerIDs, out string[] layerNames, FeatureType featureType);
    }

    ///<summary>Extends IGISFunctionality to provide methods for coded value domain fields.</summary>
    public interface ICodedValueFunctionality : IGISFunctionality
    {
        ///<summary>Applies coded values to displayable values in a DataTable returned from an identify or query.</summary>
        /// <param name="tbl">The DataTable to be processed. The DataTable tbl must contain fields from the layer
        ///referenced by layerId's parameter.</param>
        /// <param name="layerId">The layer to which the attributes in the DataTable tbl belong.</param>
        void ApplyCodedValueInfo(DataTable tbl, int layerId);
    }

    ///<summary>Extends IGISFunctionality to provide methods for getting symbology and drawing the map legend.</summary>
	internal interface ILegendFunctionality : IGISFunctionality
    {
        ///<summary> Get or set an object defining the image size, DPI and color depth</summary>
        ImageDescriptor ImageDescriptor { get; set; }

        ///<summary>Renders the legend.</summary>
        /// <param name="mapFunctionalityName">The unique key indicating the map resource</param>
        CartoImage Draw(string mapFunctionalityName);
    }
	
    ///<summary>Extends IGISFunctionality to provide methods for selecting map layers.</summary>
    [Obsolete("Not supported")]
	internal interface IBufferSelectFunctionality : IGISFunctionality
    {
        ///<summary>Selects features based on the given filter, map, layer, and imagedescriptor information. If a BufferOptions 
		///instance is given, a buffer is applied to the geometries before returning them in the result. If a image descriptor is 
		///given, the geometries are clipped to the extent of the map's display area before being returned.</summary>
        /// <param name="mapFunctionalityName">The unique key indicating the map resource</param>
        /// <param name="layerID">The ID for the layer. Can be a string or an int</param>
        /// <param name="queryFilter">The filter to use when selecting features</param>
        /// <param name="returnGeometry">If true will return the geometry of the shapes</param>
        BufferSelectResult Select(string mapFunctionalityName, object layerID, QueryFilter queryFilter, bool returnGeometry);

        ///<summary>Selects features based on the given filter, map, layer, and imagedescriptor information. An extent can be used 
		///in cases when the resulting geometries should only be returned by the intersection of the map service's extent and 
		///this extent. If a image descriptor is given (not null), the response callback must create a bitmap with the specified 
		///dimensions and display the selected features. The resulting image is returned in the Image property of the result object.</summary>
        /// <param name="mapFunctionalityName">The unique key indicating the map resource</param>
        /// <param name="layerID">The ID for the layer. Can be a string or an int</param>
        /// <param name="queryFilter">The filter to use when selecting features</param>
        /// <param name="bufferDistance">The radial distance to buffer the geometries, in current map units. If the geometry
        ///is a polygon, the polygon is converted to a polyline. If this parameter is Double.NaN no buffer is applied.</param>
        /// <param name="imageDescriptor">An instance that can define the returned image size and its pixel density.
        ///If both this parameter and the extent parameter are specified, the image is drawn based on this property and the
        ///extent is assumed to be the extent of the image. If null, an image is not returned with the selection result.</param>
        /// <param name="extent">The extent to use for the clipping operation. If this parameter is null, the clipping
        ///is not performed and the geometries will be returned from the selection without any clipping operation applied.</param>
        /// <param name="returnGeometry">If true will return the geometry of the shapes</param>
        /// <param name="generalizationTolerance">The threshold from which the feature shapes are generalized</param>
        BufferSelectResult Buffer(string mapFunctionalityName, object layerID, QueryFilter queryFilter, double bufferDistance,
            ImageDescriptor imageDescriptor, ESRI.ArcGIS.ADF.Web.Geometry.Envelope extent, bool returnGeometry,
            double generalizationTolerance);
    }

    ///<summary>Extends IGISFunctionality to provide methods for drawing the north arrow.</summary>
	internal interface INorthArrowFunctionality : IGISFunctionality
    {
        ///<summary> Gets or sets the image properties of the north arrow image. </summary>
        ImageDescriptor ImageDescriptor { get; set; }
        ///<summary> Gets or sets the north arrow font. </summary>
        string Font { get; set; }
        ///<summary> Gets or sets the north arrow's character index within the specified font. </summary>
        int CharacterIndex { get; set; } 
        ///<summary> Gets or sets the north arrow's size in points. </summary>
        int Size { get; set; }

        ///<summary>Gets a NorthArrow graphic image.</summary>
        /// <param name="mapFunctionalityName">The unique key indicating the map resource</param>
        CartoImage Draw(string mapFunctionalityName);
    }
	
    ///<summary>Extends IGISFunctionality to provide methods for drawing a scale bar.</summary>
    public interface IScaleBarFunctionality : IGISFunctionality
    {
        ///<summary> Sets or retrieves the image properties of the scale bar image. </summary>
        ImageDescriptor ImageDescriptor { get; set; }
        ///<summary> Sets or retrieves the format style used to draw the scale bar image. </summary>
        ScaleBarFormat Format { get; set; }

        ///<summary>Draws the scale bar based on a given extent, width, and height.</summary>
        /// <param name="mapFunctionalityName">The unique key indicating the map resource</param>
        /// <param name="mapExtent">
        /// Current map extent that is used to calculate the length of the scale bar
        /// and to determine the bounds of the scale text.
        ///</param>
        /// <param name="mapWidth">
        /// Current map width also used along with the map extent to determine the
        /// length of the scale bar.
        ///</param>
        /// <param name="mapHeight">
        /// Current map height also used along with the map extent to determine the
        /// length of the scale bar.
        ///</param>
        CartoImage Draw(string mapFunctionalityName, ESRI.ArcGIS.ADF.Web.Geometry.Envelope mapExtent, int mapWidth, int mapHeight);
    }
	
    ///<summary>Extends IGISFunctionality to provide methods for drawing a page layout.</summary>
    internal interface IPageFunctionality : IGISFunctionality
    {
        ///<summary> Gets or sets the current extent for the page being displayed.</summary>
        ESRI.ArcGIS.ADF.Web.Geometry.Envelope PageExtent { get; set; }
        ///<summary> Gets or sets the extent for the data frame being displayed on the page.</summary>
        ESRI.ArcGIS.ADF.Web.Geometry.Envelope MapExtent { get; set; }
        
        ///<summary>Gets a LayoutImage object defining an ArcGIS Server generated image of the page in its current state.</summary>
        /// <param name="imageDescriptor">An instance that can define the returned image size and its pixel density.</param>
        LayoutImage Draw(ImageDescriptor imageDescriptor);

        ///<summary>Converts an envelope in page coordinates to a rectangle in screen coordinates.</summary>
        /// <param name="imageDescriptor">An instance that can define the returned image size and its pixel density.</param>
        /// <param name="extent">an envelope specifying the page area</param>
        System.Drawing.Rectangle FromPageExtent(ImageDescriptor imageDescriptor, ESRI.ArcGIS.ADF.Web.Geometry.Envelope extent);
        
        ///<summary>Converts a point in page coordinates to a point in screen coordinates.</summary>
        /// <param name="imageDescriptor">An instance that can define the returned image size and its pixel density.</param>
        /// <param name="point">Expressed in pixel coordinates</param>
        System.Drawing.Point FromPagePoint(ImageDescriptor imageDescriptor, ESRI.ArcGIS.ADF.Web.Geometry.Point point);

        ///<summary>Converts a rectangle in screen coordinates to an envelope in page coordinates.</summary>
        /// <param name="imageDescriptor">An instance that can define the returned image size and its pixel density.</param>
        /// <param name="screenExtent">Expressed in pixel coordinates</param>
        ESRI.ArcGIS.ADF.Web.Geometry.Envelope ToPageExtent(ImageDescriptor imageDescriptor, System.Drawing.Rectangle screenExtent);
        
        ///<summary>Converts a point in screen coordinates to a point in page coordinates.</summary>
        /// <param name="imageDescriptor">An instance that can define the returned image size and its pixel density.</param>
        /// <param name="point">Expressed in pixel coordinates</param>
        ESRI.ArcGIS.ADF.Web.Geometry.Point ToPagePoint(ImageDescriptor imageDescriptor, System.Drawing.Point point);
    }

    ///<summary>Specifies an object whose instances are a part of a resource.</summary>
    public interface IMapInformation
    {
        ///<summary>Represents the dataframe.</summary>
        string DataFrame { get; }

        ///<summary>
        ///Represents the information about the default spatial reference of the map.
        ///Null is returned when working with an mxd document based map service, since
        ///this information is not known.
        ///</summary>
        ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference DefaultSpatialReference { get; }
        
        ///<summary>
        ///Represents the information about the default extent of the map.
        ///Null is returned when working with an mxd document based map service, since
        ///this information is not known.
        ///</summary>
        ESRI.ArcGIS.ADF.Web.Geometry.Envelope DefaultExtent { get; }

        ///<summary>
        ///Represents the information about the full extent of the map.
        ///Null is returned when working with an mxd document based map service, since
        ///this information is not known.
        ///</summary>
        ESRI.ArcGIS.ADF.Web.Geometry.Envelope FullExtent { get; }

        ///<summary>
        /// Gets or sets the tilecache information for the map.
        ///</summary>
        TileCacheInfo TileCacheInfo { get; set; }

    }


    ///<summary>Specifies an object whose instances are a part of a resource.</summary>
    internal interface IPageInformation
    {
        ///<summary>
        ///Represents the information about the default extent of the page.
        ///Null is returned when working with an mxd document based page service, since
        ///this information is not known.
        ///</summary>
        ESRI.ArcGIS.ADF.Web.Geometry.Envelope DefaultExtent { get; }

        ///<summary>
        ///Represents the information about the full extent of the page.
        ///Null is returned when working with an mxd document based page service, since
        ///this information is not known.
        ///</summary>
        ESRI.ArcGIS.ADF.Web.Geometry.Envelope FullExtent { get; }
        
        ///<summary>Represents the width of the page.</summary>
        double Width { get; }

        ///<summary>Represents the height of the page.</summary>
        double Height { get; }
    }

    ///<summary>Extends IGISFunctionality to provide methods for generating map of tiles.</summary>
    public interface ITileFunctionality : IGISFunctionality
    {
        ///<summary>
        /// Get or sets the url template used to generate tiles.
        ///</summary>
        string UrlGeneratorJSFunction { get; }

        ///<summary>
        /// Get the ArcGIS Server REST url/endpoint of the map that is being tiled.
        ///</summary>
        string ServiceUrl { get; }

        ///<summary>Renders the image.</summary>
        /// <param name="mapFunctionalityName">The unique key indicating the map resource</param>
        /// <param name="column">The contextual column-based index for the tile requested.</param>
        /// <param name="row">The contextual row-based index for the tile requested.</param>
        /// <param name="level">The zoom level (or scale) for the tile requested. </param>
        MapImage Draw(string mapFunctionalityName, long column, long row, int level);

        ///<summary>
        /// Gets the image format for tiles.  This property can be examined prior to draw
        /// to ensure the datasource and the client code are in agreement about the expected 
        /// format of the generated images.
        ///</summary>
        WebImageFormat ImageFormat { get; }
    }

    ///<summary>Extends IGISFunctionality to provide methods to generate a map image.</summary>
    public interface IMapFunctionality : IGISFunctionality
    {
        ///<summary>Gets or sets the DisplaySettings associated with this provider.</summary>
        DisplaySettings DisplaySettings { get; set; }
								   
        ///<summary>Gets or sets whether the MapResource should maintain its state for both ArcObjects and the
        ///cartographic bitmap inmemory on the ArcGIS Server endpoint. You should typically set this to true unless
        ///your application needs to create hundreds of simultaneous maps on a single endpoint.</summary>
        [Obsolete("No longer used.")]
        bool MaintainsState { get; set; }
		
        ///<summary>
        /// Gets or sets the coordinate system of the displayed map based on this MapResource.
        ///</summary>
        ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference SpatialReference { get; set; }

        ///<summary>
        /// Gets the applied data frame rotation in degrees.
        ///</summary>
        double Rotation { get; }

        ///<summary>Returns an array of all layer IDs and corresponding layer names by reference from the ArcGIS map service.</summary>
        /// <param name="layerIDs">All IDs from the map service</param>
        /// <param name="layerNames">Corresponding names of the IDs from the layerIDs parameter.</param>
        void GetLayers(out string[] layerIDs, out string[] layerNames);
		
        ///<summary>
        /// Gets the map unit of measurement.
        ///</summary>
        Units Units { get; }

        ///<summary>Gets the string representation of the current map scale.</summary>
        /// <param name="extent">Current extent of the map</param>
        /// <param name="mapWidth">The width of the map display area</param>
        /// <param name="mapHeight">The height of the map display area</param>
        double GetScale(ESRI.ArcGIS.ADF.Web.Geometry.Envelope extent, int mapWidth, int mapHeight);
               
        ///<summary>Gets whether or not the specified layer in the controlling map service is visible.</summary>
        /// <param name="layerID">The ID of the layer whose visibility settings are requested</param>
        bool GetLayerVisibility(string layerID);
		
        ///<summary>Sets the visibility of the specified layer in the controlling map service.</summary>
        /// <param name="layerID">The ID of the layer whose visibility settings are requested</param>
        /// <param name="visible">Set visible or not-visible</param>
        void SetLayerVisibility(string layerID, bool visible);

        ///<summary>Draws the extent rectangle to ArcGIS Server and returns the image.</summary>
        /// <param name="extentToDraw">The data extent to draw</param>
        MapImage DrawExtent(ESRI.ArcGIS.ADF.Web.Geometry.Envelope extentToDraw);

        ///<summary>This function replaces the DynamicLayer objects, visible and active layers, for the corresponding ArcGIS Server cartographic objects.
        ///This function is used by the DataSource before generating a map description of the dynamic map image to tell ArcGIS Server what should be visible.</summary>
        void ApplyStateToDataSourceObjects();
        ///<summary>This function is to be called by the DataSource after generating a dynamic cartographic map image. It replaces the
        ///DynamicLayer objects, visible and active layers, associated with the ArcGIS Server cartographic objects with the updated ones based on the most
        ///recent cartographics generated by ArcGIS Server.</summary>
        void GetStateFromDataSourceObjects();

        ///<summary>Gets the layer minimum and maximum scale visiblity.</summary>
        /// <param name="layerID">The unique key of the layer</param>
        /// <param name="minScale">he scale that this layer is turned on at (zoomed in)</param>
        /// <param name="maxScale">The scale that this layer is turned off at (zoomed out)</param>
        void GetVisibleScale(string layerID, out double minScale, out double maxScale);

        ///<summary>Gets the copyright text for each data frame managed by this map resource.</summary>
        System.Collections.Generic.Dictionary<string, string> GetCopyrightText();
                
    }

    ///<summary>Extends IGISFunctionality to provide methods for generating a Table of Contents.</summary>
    public interface IMapTocFunctionality : IGISFunctionality
    {
        ///<summary>Returns an array of decriptors, one per dataframe in the ArcGIS map service, describing the layers in the map and their associated symbology.</summary>
        /// <param name="mapFunctionalityName">The unique key indicating the map resource</param>
        /// <param name="format">The form of image to return</param>
        /// <param name="useMimeData">Indicates whether or not to include a pointer to a file on the App Server that sends compressed image data to the client.
        ///This will typically improve performance in the Web Application by avoding the overhead of decompressing the image and converting the byte[]
        ///to a local temp file.</param>
        /// <param name="showAllDataFrames">Indicates whether or not to show all data frames or just the active data frame.</param>
        TocDataFrame[] GetMapContents(string mapFunctionalityName, WebImageFormat format, bool useMimeData, bool showAllDataFrames);
    }

    ///<summary>Extends IGISFunctionality to provide methods to generate a map of pages.</summary>
    internal interface IPageTocFunctionality : IGISFunctionality
    {
        ///<summary> Sets the visibility of a layer. </summary>
        /// <param name="pageFunctionalityName">The unique key indicating the page resource</param>
        /// <param name="dataframe">Data Frame</param>
        /// <param name="layerID">The index of the layer within the map document.</param>
        /// <param name="visible">Indicates whether the layer should be visible or not.</param>        
        void SetLayerVisibility(string pageFunctionalityName, string dataframe, int layerID, bool visible);

        ///<summary>Gets an object that represents the layers in the page and their associated symbology.</summary>
        /// <param name="pageFunctionalityName">The unique key indicating the page resource</param>
        /// <param name="format">The form of image to return</param>
        /// <param name="useMimeData">Indicates whether or not to include a pointer to a file on the App Server that sends compressed image data to the client.
        ///This will typically improve performance in the Web Application by avoding the overhead of decompressing the image and converting the byte[]
        ///to a local temp file.</param>
        string GetPageContents(string pageFunctionalityName, WebImageFormat format, bool useMimeData);
    }

    ///<summary>Extends IGISFunctionality to provide methods to geocode.</summary>
    public interface IGeocodeFunctionality : IGISFunctionality
    {
        ///<summary>Returns the value used to filter low scoring candiates during GeocodeAddresws.</summary>
        int MinCandidateScore { get; set; }
        ///<summary>Returns the value used to filter low scoring candiates during GeocodeAddress.</summary>
        int MinMatchScore { get; set; }
        ///<summary>Returns the value used to show best match candiate or all candidates before filtering with the min score.</summary>
        bool ShowAllCandidates { get; set; }

        ///<summary>Returns a List of Fields that belong to the resource.</summary>
        List<Geocode.Field> GetAddressFields();

        ///<summary>Returns a Dictionary of locator properties that are used to caluclate the best match.</summary>
        Dictionary<string, Object> GetLocatorProperties();
        
        ///<summary>Finds a set of candidates that match the given Address. The returned data contains Address
        ///fields generated by ArcGIS Server along with Score and Match. If an addresss could not be geocoded
        ///an exception is thrown.</summary>
        /// <param name="address">Address is a list of AddressValues entered in the textboxes generated by resource.GetAddressFields()</param>
        /// <param name="includeGeometryField">Boolean indicating whether the Geometry field should be added to the DataTables</param>
        /// <param name="includeOIDField">Boolean indicating whether the OID field should be added to the DataTables</param>
        System.Data.DataTable FindAddressCandidates( List<Geocode.AddressValue> address, bool includeOIDField, bool includeGeometryField);

        ///<summary>Finds a set of candidates that match the given address. The returned data contains Address
        ///fields generated by ArcGIS Server along with Score and Match. If an addresss could not be geocoded
        ///an exception is thrown.</summary>
        /// <param name="address">Address is a list of AddressValues entered in the textboxes generated by resource.GetAddressFields()</param>
        /// <param name="propMods">LocatorProperty modifications</param>
        /// <param name="includeGeometryField">Boolean indicating whether the Geometry field should be added to the DataTables</param>
        /// <param name="includeOIDField">Boolean indicating whether the OID field should be added to the DataTables</param>
        System.Data.DataTable FindAddressCandidates( List<Geocode.AddressValue> address, bool includeOIDField, bool includeGeometryField,
            System.Collections.Generic.Dictionary<string,Object> propMods);

        ///<summary>Finds the best match in the list of candidates that match the given address. If the houses address could not be geocoded an exception is thrown.</summary>
        /// <param name="address">Address is a list of AddressValues entered in the textboxes generated by resource.GetAddressFields()</param>
        ESRI.ArcGIS.ADF.Web.Geometry.Point GeocodeAddress( List<Geocode.AddressValue> address);
        
        ///<summary>Returns the best match in the list of candidates that match the given address. If an addresss could not be geocoded an exception is thrown.</summary>
        /// <param name="address">Address is a list of AddressValues entered in the textboxes generated by resource.GetAddressFields()</param>
        /// <param name="propMods">LocatorProperty modifications</param>
        ESRI.ArcGIS.ADF.Web.Geometry.Point GeocodeAddress( List<Geocode.AddressValue> address,
            Dictionary<string,Object> propMods);
        
        ///<summary>Returns a list of AddressValues which represent the closest address in relation to the point given.</summary>
        /// <param name="location">The point to be reverse geocoded.</param>
        /// <param name="bReturnIntersection">Flag that when set to true will return an intersection address.</param>      
        List<Geocode.AddressValue> ReverseGeocode(ESRI.ArcGIS.ADF.Web.Geometry.Point location, bool bReturnIntersection);

        ///<summary>Returns a list of AddressValues which represent the closest address in relation to the point given.</summary>
        /// <param name="location">The point to be reverse geocoded.</param>
        /// <param name="bReturnIntersection">Flag that when set to true will return an intersection address.</param>      
        /// <param name="propMods">LocatorProperty modifications</param>
        List<Geocode.AddressValue> ReverseGeocode(ESRI.ArcGIS.ADF.Web.Geometry.Point location, bool bReturnIntersection,
            Dictionary<string,Object> propMods);
    }

    ///<summary>Extends IGISFunctionality to provide access to geoprocessing tasks.</summary>
    public interface IGeoprocessingFunctionality : IGISFunctionality
    {
        ///<summary>Returns the execution type of the GP Task (either Asynchronous or Synchronous).</summary>
        ExecutionType GetExecutionType();

        ///<summary>Returns an array of Task Names to get and or execute.</summary>
        string[] GetTaskNames();
        ///<summary>Gets information about a task as requested by name from the service.</summary>
        /// <param name="taskName">The unique key which identifies the task which should be returned.</param>
        GPToolInfo GetTask(string taskName);
        ///<summary>Returns an array of GP Task Information about all the tasks.</summary>
        GPToolInfo[] GetTasks();
    }

    ///<summary>Extends IGeoprocessingFunctionality to provide methods to run asynchronous geoprocessing jobs.</summary>
    public interface IGeoprocessingFunctionalityAsync : IGeoprocessingFunctionality
    {
        ///<summary>Submits a job with the given parameters and executes the given tool.</summary>
        /// <param name="taskName">The unique key which identifies the task to execute.</param>
        /// <param name="values">An array of values to use as parameters when executing the task.</param>
        string SubmitJob(string taskName, GPValue[] values);
        ///<summary>Instructs the server to cancel the job.</summary>
        ///<param name="jobId">The JobID of the executing job.</param>
        void CancelJob(string jobId);
        ///<summary>Returns a JobStatus Enum which indicates the status of the job.</summary>
        ///<param name="jobId">The JobID of the executing job.</param>
        JobStatus GetJobStatus(string jobId);
        ///<summary>Returns an array of job messages from the GP Server.</summary>
        ///<param name="jobId">The JobID of the executing job.</param>
        JobMessage[] GetJobMessages(string jobId);
        ///<summary>Returns a GPResult object as indicated by the ID which he server is executing. If the job failed an exception is thrown.</summary>
        ///<param name="taskName">The unique key which identifies the task.</param>
        /// <param name="jobId">The JobID of the executing job.</param>
        /// <param name="parameterNames">List of parameters to retrieve. By default all output params are returned.</param>
        /// <param name="returnMapResourceDefinitionsIfAvailable">If true and there are output params that are Map Services, the ResourceDefinitions
        /// for those maps will be returned. If false, the Output Params will be embedded ( as HTML or Url ) depending on the DataSource Configuration.</param>
        GPResult GetJobResult(string taskName, string jobId, string[] parameterNames, bool returnMapResourceDefinitionsIfAvailable);

        /// <summary>Saves the Result Information for the given JobID and taskName for later query using SupportsResultInfo, GetJobIDFromResultInfo, and GetJobResultFromResultInfo.
        /// This function allows asynchronous processes that span asp.net page lifecycles to query this GP Server.</summary>
        ///<param name="taskName">The unique key which identifies the task.</param>
        ///<param name="jobId">The JobID of the executing job.</param>
        /// <returns>an opaque string containing whatever information the GPServer requires in order to resolve a job id.  May be saved by the requestor for later use.</returns>
        string SaveResultInfo(string taskName, string jobId);

        /// <summary>Returns true if the GeoprocessingFunctionality can return a valid jobid for the given ResultInfo.</summary>
        ///<param name="taskName">The unique key which identifies the task.</param>
        ///<param name="resultInfo">Opaque string as returned from SaveResultInfo.</param>
        bool SupportsResultInfo(string taskName, string resultInfo);

        /// <summary>Extracts the jobid stored within the given  resutl info.</summary>
        ///<param name="taskName">The unique key which identifies the task.</param>
        ///<param name="resultInfo">Opaque string as returned from SaveResultInfo.</param>
        string GetJobIDFromResultInfo(string taskName, string resultInfo);
    }

    ///<summary>Extends IGeoprocessingFunctionality to provide synchronous execution of geoprocessing tasks.</summary>
    public interface IGeoprocessingFunctionalitySync : IGeoprocessingFunctionality
    {
        ///<summary>This method executes the given task with the given values as parameters and returns a GPResult as they begin
        ///returned. If the task failed an exception is thrown.</summary>
        ///<param name="taskName">The unique key which identifies the task.</param>
        /// <param name="values">An array of values to use as parameters when executing the task.</param>
        GPResult Execute(string taskName, GPValue[] values);
    }
   
    ///<summary>Extends IGISFunctionality to provide methods to access network analysis functionality.</summary>
    internal interface INetworkAnalystFunctionality : IGISFunctionality
    {
        ///<summary>Finds a route between two points.</summary>
        /// <param name="startPoint">A Point instance representing the start of the route.</param>
        /// <param name="endPoint">A Point instance representing the end of the route.</param>
        System.Data.DataSet FindRoute(ESRI.ArcGIS.ADF.Web.Geometry.Point startPoint,
			                   ESRI.ArcGIS.ADF.Web.Geometry.Point endPoint);
    }

    ///<summary>Specifies an object that a can set the output spatial reference.</summary>
    public interface IOutputSpatialReference
    {
        ///<summary>Gets or sets a SpatialReference instance representing the output spatial reference.</summary>
        ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference OutputSpatialReference { get; set; }
    }    

	///<summary> Specifies an object that can store a rotation.</summary>
    public interface IRotationInformation
    {
        ///<summary> Returns the default rotation of the map.</summary>
        double DefaultRotation {get;} 
    }

    ///<summary>Specifies an object that can be rotated.</summary>
    public interface ISupportsRotation
    {
        ///<summary>Sets the rotation.</summary>
        double Rotation { set; }
    }
    
    ///<summary>Specifies an object that provides methods to interrogate layer information.</summary>
    public interface ISupportsLayerInfo
    {
        ///<summary>Gets all the layer information for a Data Source.</summary>
        /// <param name="getFields">Whether or not to request the fields be enumerated and returned with the LayerInfo instance.</param>
        LayerInfoBase[] GetLayerInfos(bool getFields);

        ///<summary>Gets the layer information for the specified layer.</summary>
        /// <param name="layerID">The unique key of the layer</param>
        /// <param name="getFields">Whether or not to request the fields be enumerated and returned with the LayerInfo instance.</param>
        LayerInfoBase GetLayerInfo(string layerID, bool getFields);
    }

    ///<summary>Specifies an object that requires registration when using ASP.NET 2.0 page AJAX capabilities.</summary>
    public interface IRequiresJavaScriptRegistration
    {
        ///<summary>Gets the script tag that represents the required script.</summary>
        ScriptTag ScriptTag { get; }
    }
#endregion
}
