using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

using System.Xml.Serialization;
using System.Web.UI.WebControls;

using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.SpatialReference;
using ESRI.ArcGIS.ADF.ArcGISServer;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
    /// <summary>
    /// This class provides all of the map functionality required for the DataFrame ADF Web Control object model.
    /// </summary>
    [Serializable()]
    public class MapFunctionality : IMapFunctionality, IGISFunctionality, ISupportsRotation, ISupportsLayerInfo
    {
        //--------------------------------------------------------------------
        // Variable declarations
        //--------------------------------------------------------------------
        [NonSerialized]
        private WebControl webControl = null;
        private String name;  // The name of this subclass instance under a particular resource.  You can have multiple MapFunctionality
                              // instances under the same resource, and each would have its own name.
        [NonSerialized]
        private IGISResource resource;

        private bool initialized = false;
        private RequiresNoInitProps nonInitProps = null;  // State and ADF state container
        private System.Drawing.Color transparentColor = System.Drawing.Color.Empty;
        //--------------------------------------------------------------------
        // Constructors
        //--------------------------------------------------------------------
        /// <summary>
        /// Constructor.
        /// <param name="name">Name of the map functionality</param>
        /// <param name="resource">MapResource that this map functionality will be a part of</param>
        /// </summary>
        public MapFunctionality(string name, MapResourceBase resource)
        {
            this.name = name;
            this.resource = resource;
        }

        /// <summary>
        /// Empty Constructor.
        /// </summary>
        public MapFunctionality()
        {
        }

        //--------------------------------------------------------------------
        // Section for IMapFunctionality implementation
        //--------------------------------------------------------------------

        //--------------------------------------------------------------------
        // Protocol properties
        //--------------------------------------------------------------------
        /// <summary>
        /// The MapResourceBase that this subclass instance is a part of.
        /// </summary>
        public MapResourceBase MapResource
        {
            get { return resource as MapResourceBase; }
        }

        /// <summary>
        /// The passed through EsriWebService MapDescription object.
        /// </summary>
        public MapDescription MapDescription
        {
            get
            {
                // If we're maintaining state then we'll load the MapDescription from state.
                // (This will be a copy of the object in the resource, so there is not
                // both a MapDescription here and in the resource when we maintain state.)
                if (MaintainsState && NonInitProps.MapDescription != null)
                    return NonInitProps.MapDescription;
                else if (MapResource != null)
                    return MapResource.MapDescription;
                return null;
            }
            set
            {
                // When state is maintained, the value goes only to the stored copy, and the
                // resource is left unchanged.
                if (MaintainsState)
                    NonInitProps.MapDescription = value;
                else if (MapResource != null)
                    MapResource.MapDescription = value;
            }
        }

        /// <summary>
        /// The capability is looked up on the map server only once per state container. The cached
        /// value is set to false before the request, so a failed or unanswered request leaves PNG32
        /// reported as unsupported instead of asking again.
        /// </summary>
        bool supportsPng32
        {
            get
            {
                // this capability is by default not supported until checked and set
                if (NonInitProps.SupportsPng32 == null || NonInitProps.SupportsPng32.HasValue == false)
                {
                    NonInitProps.SupportsPng32 = false;
                    try
                    {
                        ESRI.ArcGIS.ADF.ArcGISServer.PropertySet properties = MapResource.MapServerProxy.GetServiceConfigurationInfo();
                        for (int i = 0; i < properties.PropertyArray.Length; i++)
                        {
                            // Only the first "SupportedImageFormatTypes" entry is read. If that
                            // entry has no "PNG32" in its value, the cached value stays false.
                            if (properties.PropertyArray[i].Key == "SupportedImageFormatTypes")
                            {
                                // check to see whether PNG32 is to be supported
                                string result = properties.PropertyArray[i].Value as string;
                                if (result.Contains("PNG32"))
                                    NonInitProps.SupportsPng32 = true;
                                break;
                            }
                        }
                    }
                    catch { }
                }
                // The value is never null here, because it was either restored from state or set
                // to false above.
                return NonInitProps.SupportsPng32.Value;
            }
        }

        /// <summary>
        /// True if we're maintaining state in the MapDescription.
        /// </summary>
        public bool MaintainsState
        {
            get { return NonInitProps.MaintainsState; }
            set { NonInitProps.MaintainsState = value; }
        }

        [XmlIgnore]
        public WebControl WebControl
        {
            get { return webControl; }
            set { webControl = value; }
        }

        /// <summary>
        /// This value is populated from the MapDescription.
        /// </summary>
        public DisplaySettings DisplaySettings
        {
            get
            {
                // The first read under maintained state clones the resource's settings, so later
                // changes stay with this instance.
                if (MaintainsState)
                {
                    // If we're maintaining state, and haven't already been asked for the DisplaySettings:
                    if (NonInitProps.DisplaySettings == null)
                    {
                        // Get a copy from the resource...
                        NonInitProps.DisplaySettings = (DisplaySettings)MapResource.DisplaySettings.Clone();
                    }
                    // Fall back to PNG24 when the map service does not support PNG32.
                    if (NonInitProps.DisplaySettings.ImageDescriptor.ImageFormat == ImageFormat.PNG32 && !supportsPng32)
                    {
                        NonInitProps.DisplaySettings.ImageDescriptor.ImageFormat = ImageFormat.PNG24;
                    }
                    return NonInitProps.DisplaySettings;
                }

                if (MapResource != null)
                {
                    // Without state, the fallback to PNG24 changes the resource's own
                    // DisplaySettings, so every functionality sharing that resource sees the
                    // change.
                    if ((MapResource.DisplaySettings != null) && (MapResource.DisplaySettings.ImageDescriptor.ImageFormat == ImageFormat.PNG32 && !supportsPng32))
                    {
                        MapResource.DisplaySettings.ImageDescriptor.ImageFormat = ImageFormat.PNG24;
                    }

                    return MapResource.DisplaySettings;
                }
                return null;
            }
            set
            {
                if (MaintainsState)
                    NonInitProps.DisplaySettings = value;
                else if (MapResource != null)
                    MapResource.DisplaySettings = value;
            }
        }

        # region "envelope import/export from ADF Envelope object"
        // Sets the extent of the MapDescription, using the MapDescription's spatial reference if the envelope has none.
        private void setExtent(ESRI.ArcGIS.ADF.Web.Geometry.Envelope value)
        {
            // An envelope without its own spatial reference takes the map's spatial reference, so
            // the extent is always read in the map's coordinates.
            EnvelopeN env = ESRI.ArcGIS.ADF.ArcGISServer.Converter.FromAdfEnvelope(value);
            if (env.SpatialReference == null)
                env.SpatialReference = this.MapDescription.SpatialReference;
            ((ESRI.ArcGIS.ADF.ArcGISServer.MapExtent)MapDescription.MapArea).Extent = env;
        }
        #endregion

        /// <summary>
        /// The SpatialReference of the map.
        /// </summary>
        public ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference SpatialReference
        {
            get
            {
                if (MapDescription != null)
                    return ESRI.ArcGIS.ADF.ArcGISServer.Converter.ToAdfSpatialReference(MapDescription.SpatialReference);
                return null;
            }
            set
            {
                if (MapDescription != null)
                    MapDescription.SpatialReference = ESRI.ArcGIS.ADF.ArcGISServer.Converter.FromAdfSpatialReference(value);
            }
        }

        /// <summary>
        /// Gets the map scale using the passed in extent and the current MapDescription parameters for the provided map width and height.
        /// </summary>
        /// <param name="extent"></param>
        /// <param name="mapWidth"></param>
        /// <param name="mapHeight"></param>
        /// <returns></returns>
        public double GetScale(ESRI.ArcGIS.ADF.Web.Geometry.Envelope extent, int mapWidth, int mapHeight)
        {
            // The scale is computed for a temporary extent and image size, so the current extent,
            // width and height are captured first and put back once the server returns.
            ESRI.ArcGIS.ADF.ArcGISServer.EnvelopeN oldExtent = ((ESRI.ArcGIS.ADF.ArcGISServer.MapExtent)MapDescription.MapArea).Extent as ESRI.ArcGIS.ADF.ArcGISServer.EnvelopeN;
            setExtent(extent);
            int oldWidth = this.DisplaySettings.ImageDescriptor.Width;
            int oldHeight = this.DisplaySettings.ImageDescriptor.Height;
            this.DisplaySettings.ImageDescriptor.Width = mapWidth;
            this.DisplaySettings.ImageDescriptor.Height = mapHeight;
            // A new MapDescription carries only the name, map area and spatial reference to the
            // scale request, so layer settings are not sent with it.
            ESRI.ArcGIS.ADF.ArcGISServer.MapDescription md = new ESRI.ArcGIS.ADF.ArcGISServer.MapDescription();
            md.Name = MapDescription.Name;
            md.MapArea = MapDescription.MapArea;
            md.SpatialReference = MapDescription.SpatialReference;
            double scale = this.MapResource.MapServerProxy.ComputeScale(md, Converter.ToImageDisplay(DisplaySettings.ImageDescriptor));
            // Restoring the width, height and extent leaves the state the same as before the call,
            // so asking for a scale has no effect on the next draw.
            this.DisplaySettings.ImageDescriptor.Width = oldWidth;
            this.DisplaySettings.ImageDescriptor.Height = oldHeight;
            ((ESRI.ArcGIS.ADF.ArcGISServer.MapExtent)MapDescription.MapArea).Extent = oldExtent;
            return scale;
        }

        /// <summary>
        /// The units being used in the map.
        /// </summary>
        public Units Units
        {
            get
            {
                if (MapResource != null)
                {
                    // The server's unit name has its "esri" prefix removed before it is parsed.
                    // For example, "esriMeters" becomes "Meters". Enum.Parse throws if the
                    // remaining name is not a member of Units.
                    string unit = this.MapResource.MapServerInfoReadOnly.Units.ToString();
                    string u2 = unit.Replace("esri", String.Empty);
                    return (Units)Enum.Parse(typeof(Units), u2);
                }
                else
                    return Units.Unknown;
            }
        }

        /// <summary>
        /// The map rotation.
        /// </summary>
        public double Rotation
        {
            get
            {
                if (MapDescription != null)
                    return MapDescription.Rotation;
                // NaN stands for "no map description", not a real angle.
                return Double.NaN;
            }
            set
            {
                if (MapDescription != null)
                    MapDescription.Rotation = value;
            }
        }

        /// <summary>
        /// Provides a set of IDs for all layers in the map and a set of names.
        /// </summary>
        /// <param name="layerIDs">Out parameter for a string array of layer IDs.</param>
        /// <param name="layerNames">Out parameter for a string array of layer names.</param>
        public void GetLayers(out string[] layerIDs, out string[] layerNames)
        {
            // Both out arrays stay null when the resource has no layers or tables. Callers must
            // check for null, not for an empty array.
            layerIDs = layerNames = null;
            if (this.MapResource.GetLayerAndTableCount() == 0)
                return;
            List<string> newLayerID = new List<string>();
            List<string> newLayerName = new List<string>();
            if (MapResource.MapServerInfoReadOnly.MapLayerInfos != null)
            {
                foreach (MapLayerInfo mapLayerInfo in MapResource.MapServerInfoReadOnly.MapLayerInfos)
                {
                    newLayerID.Add(mapLayerInfo.LayerID.ToString());
                    newLayerName.Add(mapLayerInfo.Name);
                }
            }
            // Table IDs follow the layer IDs in the same arrays, so index i in layerIDs always
            // matches index i in layerNames.
            if (MapResource.MapServerInfoReadOnly.StandaloneTableInfos != null)
            {
                foreach (StandaloneTableInfo tableInfo in MapResource.MapServerInfoReadOnly.StandaloneTableInfos)
                {
                    newLayerID.Add(tableInfo.ID.ToString());
                    newLayerName.Add(tableInfo.Name);
                }
            }
            layerIDs = newLayerID.ToArray();
            layerNames = newLayerName.ToArray();
        }

        /// <summary>
        /// Draws a specified extent.
        /// </summary>
        /// <param name="extentToDraw">Extent to draw.</param>
        /// <returns>Returns a MapImage if successful, otherwise null.</returns>
        public MapImage DrawExtent(ESRI.ArcGIS.ADF.Web.Geometry.Envelope extentToDraw)
        {
            // If there's no MapDescription, there's nothing to draw.
            if (MapResource.MapDescription == null)
                return null;

            // this capability is by default not supported until checked and set
            if (DisplaySettings.ImageDescriptor.ImageFormat == ImageFormat.PNG32 && !supportsPng32)
            {
                DisplaySettings.ImageDescriptor.ImageFormat = ImageFormat.PNG24;
            }

            // The spatial reference is written back into the MapDescription before the extent is
            // given that same spatial reference below.
            ApplyStateToDataSourceObjects();

            // Set up the things we want to change in the MapDescription
            // In case we're getting at the resources MapDescription, these values can be stored temporarily, then restored.
            ESRI.ArcGIS.ADF.ArcGISServer.Color oldAGSTransparentColor = null;
            ESRI.ArcGIS.ADF.ArcGISServer.FillSymbol oldBackgroundSymbol = null;
            // The extent is swapped for the requested one only for this export, and the old one is
            // put back after the image is converted.
            ESRI.ArcGIS.ADF.ArcGISServer.Envelope oldExtent = ((ESRI.ArcGIS.ADF.ArcGISServer.MapExtent)MapDescription.MapArea).Extent;

            ESRI.ArcGIS.ADF.ArcGISServer.EnvelopeN saveExtentToDraw = ESRI.ArcGIS.ADF.ArcGISServer.Converter.FromAdfEnvelope(extentToDraw);
            saveExtentToDraw.SpatialReference = MapDescription.SpatialReference;
            ((ESRI.ArcGIS.ADF.ArcGISServer.MapExtent)MapDescription.MapArea).Extent = saveExtentToDraw;
            // The transparent color and background symbol are saved and restored only when state
            // is not maintained, so the resource's MapDescription is left as it was after the draw.
            if (!MaintainsState)
            {
                oldAGSTransparentColor = MapDescription.TransparentColor;
                oldBackgroundSymbol = MapDescription.BackgroundSymbol;
            }

            MapDescription.TransparentColor = Converter.ToRgbColor(DisplaySettings.ImageDescriptor.TransparentColor);

            // A solid background in the transparent color makes the empty map area come out
            // transparent. This only happens when the converted transparent color is not null.
            if (DisplaySettings.ImageDescriptor.TransparentBackground && MapDescription.TransparentColor != null)
            {
                SimpleFillSymbol backgroundSymbol = new SimpleFillSymbol();
                backgroundSymbol.Style = esriSimpleFillStyle.esriSFSSolid;
                backgroundSymbol.Color = MapDescription.TransparentColor;
                MapDescription.BackgroundSymbol = backgroundSymbol;
            }

            ESRI.ArcGIS.ADF.ArcGISServer.MapImage drawImage = null;
            try
            {
                drawImage = MapResource.MapServerProxy.ExportMapImage(MapDescription, Converter.FromAdfImageDescriptor(DisplaySettings.ImageDescriptor));
            }
            catch
            {
                // The Contains check keeps the name from being added twice to the unsupported
                // list.
                if (!NonInitProps.UnsupportedOperations.Contains("DrawExtent")) NonInitProps.UnsupportedOperations.Add("DrawExtent");
                return null;
            }
            MapImage mapImage = Converter.ToAdfMapImage(drawImage, DisplaySettings.ImageDescriptor.ImageFormat);

            if (!MaintainsState)
            {
                MapDescription.TransparentColor = oldAGSTransparentColor;
                MapDescription.BackgroundSymbol = oldBackgroundSymbol;
            }
            ((ESRI.ArcGIS.ADF.ArcGISServer.MapExtent)MapDescription.MapArea).Extent = oldExtent;

            return mapImage;
        }

        //----------------------------------------------------------------------
        // Session and state
        //----------------------------------------------------------------------

        /// <summary>
        /// Applies the ADF object model values to the EWS DataSource objects.
        /// </summary>
        public void ApplyStateToDataSourceObjects()
        {
            MapDescription.SpatialReference = ESRI.ArcGIS.ADF.ArcGISServer.Converter.FromAdfSpatialReference(SpatialReference);
        }

        /// <summary>
        /// Does nothing; there is no information to gather from the data source objects.
        /// </summary>
        public void GetStateFromDataSourceObjects()
        {
        }

        /// <summary>
        /// Gets the visibility for a layer given an ID.
        /// </summary>
        /// <param name="layerID">Layer ID to get visibility for.</param>
        /// <returns>True if the layer is visible.</returns>
        public bool GetLayerVisibility(string layerID)
        {
            return GetLayerVisibility(MapDescription, layerID.ToString());

        }

        /// <summary>
        /// Sets the visibility for a layer with the specified ID.
        /// </summary>
        /// <param name="layerID">Layer ID to set.</param>
        /// <param name="visible">Specify true or false.</param>
        public void SetLayerVisibility(string layerID, bool visible)
        {
            UpdateVisibleLayer(MapDescription, layerID, visible);
        }

        /// <summary>
        /// Gets the visible scale for a layer.
        /// </summary>
        /// <param name="layerID">Layer ID to get scales for.</param>
        /// <param name="minScale">Out parameter for the minimum scale.</param>
        /// <param name="maxScale">Out parameter for the maximum scale.</param>
        public void GetVisibleScale(string layerID, out double minScale, out double maxScale)
        {
            // Int32.Parse throws on a non-numeric ID. A table ID or an unknown ID makes
            // GetLayerInfo return null.
            MapLayerInfo mapLayerInfo = GetLayerInfo(Int32.Parse(layerID), MapResource.MapServerInfoReadOnly.MapLayerInfos);
            // A scale of 0 from the server means no limit, and it is reported as NaN.
            minScale = mapLayerInfo.MinScale == 0 ? double.NaN : mapLayerInfo.MinScale;
            maxScale = mapLayerInfo.MaxScale == 0 ? double.NaN : mapLayerInfo.MaxScale;
        }

        /// <summary>
        /// Gets copyright text from the map.
        /// </summary>
        /// <returns>A Dictionary of copyright text by layer and an entry with empty string as the key which is the copyright text for the overall map.</returns>
        public Dictionary<string, string> GetCopyrightText()
        {
            // The whole-map text is stored under String.Empty so it cannot clash with a numeric
            // layer ID. Dictionary.Add throws if two layers share an ID.
            if (MapResource.MapServerInfoReadOnly == null) return null;
            MapServerInfo mapServerInfo = MapResource.MapServerInfoReadOnly;
            Dictionary<string, string> copyrightText = new Dictionary<string, string>();
            foreach (MapLayerInfo li in mapServerInfo.MapLayerInfos)
                copyrightText.Add(li.LayerID.ToString(), li.CopyrightText);
            copyrightText.Add(String.Empty, mapServerInfo.CopyrightText);
            return copyrightText;
        }

        /// <summary>
        /// The name of this subclass instance under a particular resource.  You can have multiple MapFunctionality instances under the same resource,
        /// and each would have its own name.
        /// </summary>
        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// The owning resource.
        /// </summary>
        [XmlIgnore]
        public IGISResource Resource
        {
            get { return resource; }
            set { resource = value; }
        }

        /// <summary>
        /// True once Initialize has been called and until Dispose is called.
        /// </summary>
        public bool Initialized
        {
            get { return initialized; }
        }

        /// <summary>
        /// The MapResource manages the initialization process for its owned map functionality instances, so there is no work to be done here.
        /// </summary>
        public void Initialize()
        {
            this.initialized = true;
        }

        /// <summary>
        /// Retrieves current state.  Does nothing because state is immediately saved to MapDescription on change.
        /// </summary>
        public void LoadState()
        {
        }


        /// <summary>
        /// Holds settings that are non init props and specific to ADF state, so they need to not take up space in State or ADF state containers
        /// until put there during Save.
        /// </summary>
        [Serializable()]
        class RequiresNoInitProps
        {
            /// <summary>
            /// True if state is being maintained.
            /// </summary>
            public bool MaintainsState { get; set; }

            /// <summary>
            /// Holds display properties that are used in drawing MapImages.
            /// </summary>
            public DisplaySettings DisplaySettings { get; set; }

            /// <summary>
            /// Holds a list of operations found to be unsupported, such as DrawExtent after a failed export.
            /// </summary>
            public List<string> UnsupportedOperations { get; set; }

            /// <summary>
            /// A copy of the MapDescription in the resource only used when we're maintaining state (otherwise we get the one in the resource).
            /// </summary>
            public MapDescription MapDescription { get; set; }

            /// <summary>
            /// Holds whether the map service supports PNG32, so it doesn't need to be requested every time; null means it has not been checked yet.
            /// </summary>
            public bool? SupportsPng32 { get; set; }

            /// <summary>
            /// Default constructor.
            /// </summary>
            public RequiresNoInitProps() { }

            /// <summary>
            /// Save settings to a hashtable that is ADF state container friendly. Is called by the MapFunctionality's SaveState.
            /// </summary>
            /// <returns> A Hashtable that can be saved to state.</returns>
            public object Save()
            {
                Hashtable settings = new Hashtable();
                settings["DisplaySettings"] = DisplaySettings == null ? null : DisplaySettings.ToString();
                settings["MaintainsState"] = MaintainsState;
                settings["UnsupportedOperations"] = UnsupportedOperations;
                settings["MapDescription"] = MapDescription;
                settings["SupportsPng32"] = SupportsPng32;
                return settings;
            }

            /// <summary>
            /// Create a RequiresNoInitProps object given an object returned by its save function.
            /// </summary>
            /// <param name="o">Object returned by save (and then called in ADF state).</param>
            /// <returns>An instance of RequiresNoInitProps.</returns>
            public static RequiresNoInitProps Restore(object o)
            {
                RequiresNoInitProps rVal = new RequiresNoInitProps();
                // Anything other than a Hashtable gives default settings, with MaintainsState
                // false and a null list of unsupported operations.
                if (o is Hashtable)
                {
                    Hashtable settings = o as Hashtable;
                    string ds = (settings["DisplaySettings"] as string);
                    if (!String.IsNullOrEmpty(ds)) { rVal.DisplaySettings = new DisplaySettings(ds); }
                    // This cast expects the "MaintainsState" entry that Save always writes. It
                    // throws if the entry is missing.
                    rVal.MaintainsState = (bool)settings["MaintainsState"];
                    rVal.UnsupportedOperations = settings["UnsupportedOperations"] as List<string>;
                    rVal.MapDescription = settings["MapDescription"] as ESRI.ArcGIS.ADF.ArcGISServer.MapDescription;
                    // A null entry restores as null, meaning PNG32 support has not been checked
                    // yet, so the check runs again.
                    rVal.SupportsPng32 = settings["SupportsPng32"] as bool?;
                }
                return rVal;
            }
        }

        /// <summary>
        /// Gets values held in ADF state container values that are specific to MapFunctionality instances.
        /// </summary>
        private RequiresNoInitProps NonInitProps {
            get {
                if (nonInitProps == null)
                {
                    if (Resource != null && Resource.DataSource != null && Resource.DataSource.State != null)
                    {
                        // Using the resource type, the name of the MapResource the map functionality lies in, map functionality type, and map functionality name.
                        object o = Resource.DataSource.State[key];
                        // State restored from a Hashtable may hold a null UnsupportedOperations
                        // list.
                        if (o != null) { nonInitProps = RequiresNoInitProps.Restore(o); }
                    }
                    if (nonInitProps == null)
                    {
                        nonInitProps = new RequiresNoInitProps();
                        nonInitProps.UnsupportedOperations = new List<string>();
                    }
                }
                return nonInitProps;
            }
        }

        /// <summary>
        /// Saves all state information from the object model to the Initialization DataSource object and the EWS object.
        /// </summary>
        public void SaveState()
        {
            // Without a resource, data source or state container there is nowhere to save, so this
            // method then writes nothing, not even the spatial reference.
            if (resource == null || resource.DataSource == null || resource.DataSource.State == null)
                return;
            ApplyStateToDataSourceObjects();
            // The nonInitProps field is read here instead of the NonInitProps property. Reading
            // the property would create or restore an object just to save it again.
            if (nonInitProps != null) // Don't create it or put in an unchanged value.
            {
                resource.DataSource.State[key] = nonInitProps.Save();
            }
            return;
        }

        public void Dispose()
        {
            this.initialized = false;
        }

        #region Operations supported

        /// <summary>
        /// Returns a value indicating whether an operation is supported.
        /// </summary>
        /// <param name="operation">Operation name.</param>
        /// <returns></returns>
        public bool Supports(string operation)
        {
            // Every operation counts as supported until it fails once. Only DrawExtent is recorded
            // here.
            if (NonInitProps.UnsupportedOperations.Contains(operation)) return false;
            return true;
        }

        #endregion

        /// <summary>
        /// A key to use in DataSource objects' state objects so that state is unique for each instance of MapFunctionality.
        /// </summary>
        private string key
        {
            get { return string.Format("{0}:{1},{2}:{3}", resource.GetType().ToString(), resource.Name, GetType().ToString(), name); } // should be unique and persist
        }
        //--------------------------------------------------------------------
        // Section for IMapFunctionality implementation of required helper functions.
        //--------------------------------------------------------------------

        #region Helper methods
        /// <summary>
        /// Gets the Layer Description for a given layer id.
        /// </summary>
        /// <param name="layerID">Layer id to search by</param>
        /// <param name="layerDescriptions">Array of Layer Descriptions to search within.</param>
        /// <returns>LayerDescription.</returns>
        public static ESRI.ArcGIS.ADF.ArcGISServer.LayerDescription GetLayerDescription(int layerID, ESRI.ArcGIS.ADF.ArcGISServer.LayerDescription[] layerDescriptions)
        {
            foreach (ESRI.ArcGIS.ADF.ArcGISServer.LayerDescription layerDescription in layerDescriptions)
            {
                if (layerDescription.LayerID == layerID)
                    return layerDescription;
            }
            return null;
        }

        /// <summary>
        /// Gets the Layer Info for a given layer id.
        /// </summary>
        /// <param name="layerID">Layer id to search by</param>
        /// <param name="layerInfos">Array of Map Layer Infos to search within.</param>
        /// <returns>MapLayerInfo</returns>
        public static ESRI.ArcGIS.ADF.ArcGISServer.MapLayerInfo GetLayerInfo(int layerID, MapLayerInfo[] layerInfos)
        {
            foreach (MapLayerInfo layerInfo in layerInfos)
            {
                if (layerInfo.LayerID == layerID)
                    return layerInfo;
            }
            return null;
        }

        /// <summary>
        /// Gets the map table info for a given table id.
        /// </summary>
        /// <param name="mapServerInfo">Map server info to search withing.</param>
        /// <param name="id">Id of the table (can be either the layer id or table id).</param>
        /// <returns>MapTableInfo</returns>
        public static MapTableInfo GetMapTableInfo(MapServerInfo mapServerInfo, int id)
        {
            if (mapServerInfo != null)
            {
                // Layers are searched before tables, so when a layer and a table share an ID, the
                // layer is returned.
                foreach (MapLayerInfo mli in mapServerInfo.MapLayerInfos)
                {
                    if (mli.LayerID == id)
                        return mli;
                }
                foreach (StandaloneTableInfo sti in mapServerInfo.StandaloneTableInfos)
                {
                    if (sti.ID == id)
                        return sti;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the standalon table info for a given table id.
        /// </summary>
        /// <param name="tableId">Table id to search for.</param>
        /// <param name="tableInfos">Array of table infos to search within.</param>
        /// <returns></returns>
        public static StandaloneTableInfo GetStandaloneTableInfo(int tableId, StandaloneTableInfo[] tableInfos)
        {
            if (tableInfos != null)
            {
                foreach (StandaloneTableInfo sti in tableInfos)
                {
                    if (sti.ID == tableId)
                        return sti;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the name of a layer from its id.
        /// </summary>
        /// <param name="mapServerInfo">Map server info to search within.</param>
        /// <param name="layerID">Layer id to search for.</param>
        /// <returns>Name as string.</returns>
        public static string GetLayerNameFromID(MapServerInfo mapServerInfo, int layerID)
        {
            // Layers are tried first, then standalone tables. The result is null when neither has
            // the ID.
            if (mapServerInfo == null) return null;
            MapLayerInfo l = GetLayerInfo(layerID, mapServerInfo.MapLayerInfos);
            if (l != null) return l.Name;
            StandaloneTableInfo st = GetStandaloneTableInfo(layerID, mapServerInfo.StandaloneTableInfos);
            return st != null? st.Name : null;
        }
        /// <summary>
        /// Updates the layer descriptions visible flags from the array passed in.  Array expected to be of strings
        /// </summary>
        /// <param name="mapDesc">Map Description to modify</param>
        /// <param name="visibleLayers">Array of Visible Layer Ids</param>
        public static void UpdateVisibleLayers(ESRI.ArcGIS.ADF.ArcGISServer.MapDescription mapDesc, object[] visibleLayers)
        {
            if (mapDesc == null || visibleLayers == null)
                return;
            Hashtable layerIds = new Hashtable();

            // Every entry must be a distinct string. A non-string entry becomes a null key, and
            // both a null key and a repeated ID make Hashtable.Add throw. Only the keys matter;
            // the "y" values are never read.
            for (int i = 0; i < visibleLayers.Length; i++)
            {
                layerIds.Add(visibleLayers[i] as string, "y");
            }
            UpdateVisibleLayers(mapDesc, layerIds);
        }


        /// <summary>
        /// Given a layer id, update its visIble
        /// </summary>
        /// <param name="mapDesc">MapDescription object to update.</param>
        /// <param name="layerId">LayerId to update</param>
        /// <param name="visibility">New visibility setting</param>
        public static void UpdateVisibleLayer(ESRI.ArcGIS.ADF.ArcGISServer.MapDescription mapDesc, String layerId, bool visibility)
        {
            if (mapDesc == null || layerId == null)
                return;
            // Int32.Parse throws on a non-numeric ID. An ID with no layer description is ignored.
            int layerIdInt = Int32.Parse(layerId);

            ESRI.ArcGIS.ADF.ArcGISServer.LayerDescription layerLD = GetLayerDescription(layerIdInt, mapDesc.LayerDescriptions);
            if (layerLD != null)
            {
                if (visibility == true)
                    layerLD.Visible = true;
                else
                    layerLD.Visible = false;
            }

        }

        /// <summary>
        /// Gets the LayerIds of the currently visible layers in the map
        /// </summary>
        /// <param name="mapDesc">Map Description object</param>
        /// <returns>array of visible LayerIds</returns>
        public static String[] GetVisibleLayerIds(ESRI.ArcGIS.ADF.ArcGISServer.MapDescription mapDesc)
        {
            if (mapDesc == null)
                return null;

            List<String> visibleLayers = new List<string>();

            foreach (ESRI.ArcGIS.ADF.ArcGISServer.LayerDescription layerDesc in mapDesc.LayerDescriptions)
            {
                if (layerDesc.Visible)
                    visibleLayers.Add(layerDesc.LayerID.ToString());
            }

            return visibleLayers.ToArray();
        }

        /// <summary>
        /// Gets the LayerIds of all layers in the map
        /// </summary>
        /// <param name="mapDesc">Map Description object</param>
        /// <returns>array of LayerIds</returns>
        public static String[] GetLayerIds(ESRI.ArcGIS.ADF.ArcGISServer.MapDescription mapDesc)
        {
            if (mapDesc == null)
                return null;
            List<String> visibleLayers = new List<string>();
            foreach (ESRI.ArcGIS.ADF.ArcGISServer.LayerDescription layerDesc in mapDesc.LayerDescriptions)
            {
                    visibleLayers.Add(layerDesc.LayerID.ToString());
            }
            return visibleLayers.ToArray();
        }

        /// <summary>
        /// Gets a list of child and parent layer ids for a given layer id.
        /// </summary>
        /// <param name="layers">Array of MapLayerInfos to search for layers.</param>
        /// <param name="layerID">Layer id to search for children or parents for.</param>
        /// <param name="includeLayer">Set to true to include this layer in the final list, false to omit it.</param>
        /// <returns>List of layerids</returns>
        internal static List<int> GetParentAndChildLayerIDs(MapLayerInfo[] layers, int layerID, bool includeLayer)
        {
            List<int> layerIDs = new List<int>();
            if (includeLayer)
                layerIDs.Add(layerID);

            // Parents are added before children. An ID can show up twice only if the layer tree
            // repeats it.
            getParentLayerIDs(layers, layerID, ref layerIDs);
            getChildLayerIDs(layers, layerID, ref layerIDs);

            return layerIDs;
        }

        private static void getParentLayerIDs(MapLayerInfo[] layers, int layerID, ref List<int> parentIds)
        {

            if (parentIds == null)
                parentIds = new List<int>();

            MapLayerInfo mli = GetLayerInfo(layerID, layers);
            // A ParentLayerID of -1 or less marks a top-level layer and ends the walk upward.
            if (mli != null && mli.ParentLayerID > -1)
            {
                parentIds.Add(mli.ParentLayerID);
                getParentLayerIDs(layers, mli.ParentLayerID, ref parentIds);
            }

        }
        private static void getChildLayerIDs(MapLayerInfo[] layers, int layerID, ref List<int> Ids)
        {
            if (Ids == null)
                Ids = new List<int>();

            MapLayerInfo mli = GetLayerInfo(layerID, layers);

            // Each child's own sub-layers are added right after it, so the list is in depth-first
            // order.
            if (mli != null && mli.SubLayerIDs != null)
            {
                foreach (int subLayerId in mli.SubLayerIDs)
                {
                    Ids.Add(subLayerId);
                    getChildLayerIDs(layers, subLayerId, ref Ids);
                }
            }

        }

        /// <summary>
        /// Gets the LayerIds of layers with a given name as its LayerName.
        /// </summary>
        /// <param name="mapServerInfo">Map Server Info object containing layer names and list of ids.</param>
        /// <param name="layerName">Layer name to search for.</param>
        /// <returns>Array of integers containing layerIDs - can be multiple layerids with same layer name.</returns>
        internal static int[] GetLayerIDsFromName(MapServerInfo mapServerInfo, string layerName)
        {
            List<int> ids = new List<int>();
            foreach (MapLayerInfo mapLayerInfo in mapServerInfo.MapLayerInfos)
            {
                if (mapLayerInfo.Name == layerName)
                    ids.Add(mapLayerInfo.LayerID);
            }
            return ids.ToArray();
        }

        /// <summary>
        /// Gets the visible status of a layer given its ID.
        /// </summary>
        /// <param name="mapDesc">MapDescription object to search</param>
        /// <param name="layerId">Id of the layer</param>
        /// <returns>Flag indicating if the layer has visible set to true.</returns>
        internal static bool GetLayerVisibility(ESRI.ArcGIS.ADF.ArcGISServer.MapDescription mapDesc, string layerId)
        {
            // Unlike the update helpers, this method throws on null input instead of returning
            // quietly. It also throws if the ID has no layer description.
            if (mapDesc == null || layerId == null)
                throw new ArgumentException();
            int layerIdInt = Int32.Parse(layerId);

            ESRI.ArcGIS.ADF.ArcGISServer.LayerDescription layerLD = GetLayerDescription(layerIdInt, mapDesc.LayerDescriptions);
            return layerLD.Visible;
        }

        /// <summary>
        /// Updates the layer descriptions visible flags from the hashtable passed in.  Keys expected to be layer id strings
        /// </summary>
        /// <param name="mapDesc">Map Description to modify</param>
        /// <param name="visibleLayers">Hashtable of Visible Layer Ids</param>
        internal static void UpdateVisibleLayers(ESRI.ArcGIS.ADF.ArcGISServer.MapDescription mapDesc, Hashtable visibleLayers)
        {
            if (mapDesc == null)
                return;

            // Every layer whose ID is not a key in the table is hidden. Passing an empty table
            // hides all layers, while a null table changes nothing.
            if (visibleLayers != null)
            {
                ESRI.ArcGIS.ADF.ArcGISServer.LayerDescription[] layerDescriptions = mapDesc.LayerDescriptions;
                foreach (ESRI.ArcGIS.ADF.ArcGISServer.LayerDescription layerDescription in layerDescriptions)
                {
                    String layerId = layerDescription.LayerID.ToString();

                    if (visibleLayers.ContainsKey(layerId))
                        layerDescription.Visible = true;
                    else
                        layerDescription.Visible = false;
                }
            }
            
        }
        /// <summary>
        /// Gets the LayerIds of the currently visible layers in the map
        /// </summary>
        /// <param name="mapDesc">Map Description object</param>
        /// <returns>array of visible LayerIds as integers</returns>
        internal static int[] GetVisibleLayerIdInts(ESRI.ArcGIS.ADF.ArcGISServer.MapDescription mapDesc)
        {
            List<int> visibleLayers = new List<int>();
            if (mapDesc == null)
                return null;
            foreach (ESRI.ArcGIS.ADF.ArcGISServer.LayerDescription layerDesc in mapDesc.LayerDescriptions)
            {

                if (layerDesc.Visible)
                    visibleLayers.Add(layerDesc.LayerID);
            }
            return visibleLayers.ToArray();
        }

        /// <summary>
        /// Gets the LayerIds of all layers in the map
        /// </summary>
        /// <param name="mapDesc">Map Description object</param>
        /// <returns>array of LayerIds as integers</returns>
        internal static int[] GetLayerIdInts(ESRI.ArcGIS.ADF.ArcGISServer.MapDescription mapDesc)
        {
            List<int> visibleLayers = new List<int>();
            if (mapDesc == null)
                return null;
            foreach (ESRI.ArcGIS.ADF.ArcGISServer.LayerDescription layerDesc in mapDesc.LayerDescriptions)
            {
                    visibleLayers.Add(layerDesc.LayerID);
            }
            return visibleLayers.ToArray();
        }

        /// <summary>
        /// Gets the field aliases for the map layer info passed in.  Key is the field name and values are the
        /// corresponding alias.
        /// </summary>
        /// <param name="layerInfo">Map layer info</param>
        /// <returns>Aliases as a dictionary</returns>
        internal static Dictionary<string, string> GetFieldAliases(MapLayerInfo layerInfo)
        {
            Dictionary<string, string> aliases = new Dictionary<string, string>();
            // The result is null when there are no aliases or when the number of aliases differs
            // from the number of fields, because names and aliases are paired by index.
            if (layerInfo.FieldAliases == null || layerInfo.Fields.FieldArray.Length != layerInfo.FieldAliases.Length)
                return null;
            for (int i = 0; i < layerInfo.Fields.FieldArray.Length; i++)
            {
                aliases.Add(layerInfo.Fields.FieldArray[i].Name, layerInfo.FieldAliases[i]);
            }
            return aliases;
        }

        internal static string getFieldName(MapLayerInfo layerInfo, int index)
        {
            // The result is null for an index past the end or for missing fields. A negative index
            // is not checked.
            if (layerInfo.Fields != null && layerInfo.Fields.FieldArray != null && layerInfo.Fields.FieldArray.Length > index)
            {
                return layerInfo.Fields.FieldArray[index].Name;
            }
            return null;
        }

        internal void UpdateExtentFromMap()
        {
            ESRI.ArcGIS.ADF.Web.UI.WebControls.Map map = WebControl as ESRI.ArcGIS.ADF.Web.UI.WebControls.Map;
            // A map view with no width or height has no extent to copy, so this method then
            // changes nothing.
            if (map == null || map.ViewWidth < 1 || map.ViewHeight < 1)
                return;
            // The map's envelope is stored without a spatial reference here, unlike in setExtent.
            ((ESRI.ArcGIS.ADF.ArcGISServer.MapExtent)MapDescription.MapArea).Extent = ESRI.ArcGIS.ADF.ArcGISServer.Converter.FromAdfEnvelope(map.Extent);
            DisplaySettings.ImageDescriptor.Width = map.ViewWidth;
            DisplaySettings.ImageDescriptor.Height = map.ViewHeight;
        }

        /// <summary>
        /// Gets all of the layer infos from the MapResource's map server info.
        /// </summary>
        /// <param name="getFields">A performance hit.  Set to true to get field info.</param>
        /// <returns>LayerInfoBase[]</returns>
        public LayerInfoBase[] GetLayerInfos(bool getFields)
        {
            if (MapResource.GetLayerAndTableCount() == 0) return null;
            List<LayerInfoBase> infosList = new List<LayerInfoBase>();

            if (MapResource.MapServerInfoReadOnly.MapLayerInfos != null)
            {
                // Only top-level layers are added directly, because each group layer adds its own
                // sub-layers through getLayerInfo. Adding them here as well would list sub-layers
                // twice.
                foreach (MapLayerInfo mapLayerInfo in MapResource.MapServerInfoReadOnly.MapLayerInfos) // Just to determine which ones are not part of group layers which will populate their sub layers.
                {
                    if (mapLayerInfo.ParentLayerID == -1)
                        infosList.Add(getLayerInfo(getFields, mapLayerInfo, this.MapResource.MapServerInfoReadOnly.MapLayerInfos));
                }
            }
            if (MapResource.MapServerInfoReadOnly.StandaloneTableInfos != null)
            {
                foreach (StandaloneTableInfo standaloneTableInfo in this.MapResource.MapServerInfoReadOnly.StandaloneTableInfos)
                {
                    infosList.Add(getTableInfo(getFields, standaloneTableInfo));
                }
            }
            return infosList.ToArray();

        }

        /// <summary>
        /// Gets the layer info given a layer id from the MapResource's map server info.
        /// </summary>
        /// <param name="layerID">Unique ID for the layer.</param>
        /// <param name="getFields">A performance hit.  Set to true to get field info.</param>
        /// <returns>LayerInfoBase</returns>
        public LayerInfoBase GetLayerInfo(string layerID, bool getFields)
        {
            // Layers are tried first, then standalone tables. The result is null for an unknown
            // ID, and a non-numeric ID throws.
            int layerIDint = Int32.Parse(layerID);
            MapLayerInfo mli = MapFunctionality.GetLayerInfo(layerIDint, this.MapResource.MapServerInfoReadOnly.MapLayerInfos);
            if (mli != null) return getLayerInfo(getFields, mli, this.MapResource.MapServerInfoReadOnly.MapLayerInfos);
            StandaloneTableInfo sti = MapFunctionality.GetStandaloneTableInfo(layerIDint, this.MapResource.MapServerInfoReadOnly.StandaloneTableInfos);
            return sti != null ? getTableInfo(getFields, sti) : null;
        }

        internal static string getDisplayfield(MapLayerInfo mapLayerInfo)
        {
            string displayField = mapLayerInfo.DisplayField;
            bool find = false;
            string fieldName = null;
            // Without a field list, the display field is returned unchecked.
            if (mapLayerInfo.Fields == null)
                return displayField;
            foreach (Field f in mapLayerInfo.Fields.FieldArray)
            {
                // Prefer an exact match of the display field; otherwise fall back to a field whose name differs only in case.
                if (f.Name == displayField)
                {
                    find = true;
                    break;
                }
                if (fieldName == null)
                    if (String.Compare(f.Name, displayField, true) == 0)
                        fieldName = f.Name;  // Use the first case-insensitive match as a failsafe in case of no exact match.
            }
            // The exact name wins. Failing that, the first name that matches ignoring case is
            // returned, or null when no field matches at all.
            if (!find)
                return fieldName; // may be null value or case differentiation for name found in fields
            else
                return displayField;
        }

        private LayerInfoBase getTableInfo(bool getFields, StandaloneTableInfo sti)
        {
            LayerInfo l = new LayerInfo();
            l.FeatureType = FeatureType.Table;
            l.ID = sti.ID.ToString();
            l.Name = sti.Name;
            // A table is always marked queryable and never returns geometries.
            l.Queryable = true;
            l.ReturnsGeometries = false;
            if (getFields && sti.Fields.FieldArray.Length > 0)
            {
                FieldInfoCollection c = new FieldInfoCollection();
                foreach (Field f in sti.Fields.FieldArray)
                {
                    FieldInfo fi = new FieldInfo();
                    fi.Name = f.Name;
                    fi.Type = Converter.FromEsriFieldType(f.Type).Name;
                    c.Add(fi);
                }
                l.Fields = c;
            }
            return l;
        }

        private LayerInfoBase getLayerInfo(bool getFields, MapLayerInfo mapLayerInfo, MapLayerInfo[] layerInfos)
        {
            LayerInfoBase returnLayerInfo = null; // Either a LayerInfo or GroupLayerInfo.
            // If it has no sub layers, create LayerInfo, so the type is queryable and has its fields added, etc.
            // If it has sub-layers, deal with the sub-layers one by one.
            if (mapLayerInfo.SubLayerIDs == null || mapLayerInfo.SubLayerIDs.Length == 0)
            {
                LayerInfo layerInfo = new LayerInfo();
                returnLayerInfo = layerInfo;
                layerInfo.Queryable = mapLayerInfo.IsFeatureLayer;
                FieldInfoCollection fieldsCollection;
                FeatureType featureType;
                bool returnsGeometries;
                this.getFieldsAndFeatureType(getFields, mapLayerInfo, out fieldsCollection, out featureType, out returnsGeometries);
                layerInfo.FeatureType = featureType;
                layerInfo.ReturnsGeometries = returnsGeometries;
                if (getFields && fieldsCollection != null)
                {
                    layerInfo.Fields = fieldsCollection;
                    layerInfo.Fields.DisplayField = getDisplayfield(mapLayerInfo);
                }
            }
            else
            {
                GroupLayerInfo groupLayerInfo = new GroupLayerInfo();
                returnLayerInfo = groupLayerInfo;
                for (int i = 0; i < mapLayerInfo.SubLayerIDs.Length; i++)
                {
                    ESRI.ArcGIS.ADF.ArcGISServer.MapLayerInfo subMapLayerInfo = MapFunctionality.GetLayerInfo(mapLayerInfo.SubLayerIDs[i], layerInfos);
                    // Sub-layer IDs missing from layerInfos are skipped instead of added as empty
                    // entries.
                    if (subMapLayerInfo != null)
                    {
                        LayerInfoBase subLayerInfo = getLayerInfo(getFields, subMapLayerInfo, layerInfos);
                        groupLayerInfo.Layers.Add(subLayerInfo);
                    }
                }
            }
            returnLayerInfo.ID = mapLayerInfo.LayerID.ToString();
            returnLayerInfo.Name = mapLayerInfo.Name;
            return returnLayerInfo;
        }

        private void getFieldsAndFeatureType(bool getFields, ESRI.ArcGIS.ADF.ArcGISServer.MapLayerInfo mapLayerInfo, out FieldInfoCollection fields, out FeatureType featureType, out bool returnsGeometries)
        {
            // Point is the default type when there are no fields and no selection symbol to go on.
            featureType = FeatureType.Point; // Default
            fields = null;
            returnsGeometries = false;
            GeometryDef esriGeometryDef = null;
            if (mapLayerInfo == null)
                return;
            if (mapLayerInfo.Fields == null || mapLayerInfo.Fields.FieldArray == null)
                return;
            if (getFields)
                fields = new FieldInfoCollection();
            for (int i = 0; i < mapLayerInfo.Fields.FieldArray.Length; i++)
            {
                Field field = mapLayerInfo.Fields.FieldArray[i];
                if (getFields)
                {
                    FieldInfo fieldInfo = new FieldInfo();
                    fieldInfo.Name = field.Name;
                    // This line relies on FieldAliases having one entry per field. GetFieldAliases
                    // checks that pairing, but this line does not.
                    fieldInfo.Alias = mapLayerInfo.FieldAliases[i];  // FieldAliases array same length as fields.
                    fieldInfo.Type = Converter.FromEsriFieldType(field.Type).Name;
                    fields.Add(fieldInfo);
                }
                // The first field carrying a GeometryDef sets the feature type and marks the layer
                // as returning geometries. Later geometry fields are ignored.
                if (esriGeometryDef == null && field.GeometryDef != null)
                {
                    esriGeometryDef = field.GeometryDef;
                    featureType = Converter.FromEsriGeometryType(esriGeometryDef.GeometryType);
                    returnsGeometries = true;
                }
            }
            // Without a GeometryDef, derive the feature type from the layer's selection symbol.
            if (esriGeometryDef == null)
            {
                LayerDescription ld = MapFunctionality.GetLayerDescription(mapLayerInfo.LayerID, this.MapDescription.LayerDescriptions);
                Symbol selectionSymbol = ld.SelectionSymbol;
                if (selectionSymbol is FillSymbol)
                {
                    featureType = FeatureType.Polygon;
                }
                else if (selectionSymbol is LineSymbol)
                {
                    featureType = FeatureType.Line;
                }
            }
        }
        #endregion
    }
}
