/*
 * Connects an IMS map service to the web map contract. It draws map images for a requested
 * envelope and reports scale, layer visibility, scale ranges and layer metadata, and it reads and
 * writes itself as XML. Its own settings live in a nested holder: the state flag, the
 * scale-request flag, display settings, a private map view, the extent and the spatial reference.
 * That holder is restored lazily from the resource's DataSource.State hashtable, or built fresh,
 * and SaveState writes it back under a key made from the resource and functionality types and
 * names. When MaintainsState is false, MapView and DisplaySettings read through to the shared
 * MapResource instead of the holder. Layer metadata comes either from the map view's layer
 * collection or, for ArcMap server services, from a GET_SERVICE_INFO ArcXML request whose
 * LAYERINFO nodes are parsed into a tree of groups and leaves.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web.UI.WebControls;
using System.Drawing;
using System.Web.UI;
using System.Web;
using System.Resources;
using System.Reflection;


using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Display;
using ESRI.ArcGIS.ADF.Web.Display.Drawing;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.SpatialReference;
using ESRI.ArcGIS.ADF.Web.Geometry;

using ESRI.ArcGIS.ADF.IMS;
using ESRI.ArcGIS.ADF.IMS.Display;
using ESRI.ArcGIS.ADF.IMS.Display.Symbol;
using ESRI.ArcGIS.ADF.IMS.Display.AcetateElement;
using ESRI.ArcGIS.ADF.IMS.Carto;
using ESRI.ArcGIS.ADF.IMS.Carto.Layer;
using ESRI.ArcGIS.ADF.IMS.Projection;

using UI = ESRI.ArcGIS.ADF.Web.UI.WebControls;



namespace ESRI.ArcGIS.ADF.Web.DataSources.IMS
{
    [Serializable]
    public class MapFunctionality : IMapFunctionality, IGISFunctionality, ISupportsLayerInfo, IXmlSerializable
    {
        /// <summary>
        /// Holds the values that survive between requests through DataSource.State rather than
        /// through initialization. Save flattens them into a Hashtable and Restore rebuilds a
        /// holder from that table, so the pair must agree on key names and value types.
        /// </summary>
        [Serializable]
        private class RequiresNoInitProps
        {
            /// <summary>
            /// Both flags and the four references start at their type defaults (false and null)
            /// until NonInitProps or Restore assigns them.
            /// </summary>
            public bool maintainsState { get; set; }
            public bool sendRequestForGetScale { get; set; }
            public DisplaySettings displaySettings { get; set; }
            public MapView mapView { get; set; }
            public Envelope extent { get; set; }
            public SpatialReference.SpatialReference spatialReference { get; set; }

            public object Save()
            {
                Hashtable settings = new Hashtable();
                settings["MaintainsState"] = maintainsState;
                settings["SendRequestForGetScale"] = sendRequestForGetScale;

                // Display settings go into the table as their string form and come back through
                // the DisplaySettings string constructor. A null value stores null, which Restore
                // leaves as null because it skips empty strings.
                settings["DisplaySettings"] = (displaySettings == null) ? null : displaySettings.ToString();

                settings["MapView"] = mapView;
                settings["Extent"] = extent;
                settings["SpatialReference"] = spatialReference;

                return settings;
            }

            /// <summary>
            /// Any argument that is not a Hashtable yields a holder with both flags false and every
            /// reference null. For a Hashtable, both flag keys must hold bool values as Save writes
            /// them, because unboxing a missing entry throws.
            /// </summary>
            public static RequiresNoInitProps Restore(object o)
            {
                RequiresNoInitProps nonInitProps = new RequiresNoInitProps();
                if (o is Hashtable)
                {
                    Hashtable settings = o as Hashtable;
                    nonInitProps.maintainsState = (bool)settings["MaintainsState"];
                    nonInitProps.sendRequestForGetScale = (bool)settings["SendRequestForGetScale"];


                    // The "as" casts give null for a missing or wrongly typed entry, so that
                    // member simply stays null.
                    string dp = settings["DisplaySettings"] as string;
                    if (!String.IsNullOrEmpty(dp))
                        nonInitProps.displaySettings = new DisplaySettings(dp);

                    nonInitProps.mapView = settings["MapView"] as MapView;
                    nonInitProps.extent = settings["Extent"] as Envelope;
                    nonInitProps.spatialReference = settings["SpatialReference"] as SpatialReference.SpatialReference;

                }
                return nonInitProps;
            }

        }

        //all properties that are read from resource DataSource.State are not initialized
        //see GetState and ApplyState
        private RequiresNoInitProps nonInitProps = null;

        /// <summary>
        /// Resolves the holder on first access. It is first looked up in DataSource.State under
        /// keyNonInit. If not found, a new one is built with state off, scale requests on, a clone
        /// of the resource's display settings and, when the resource has a map service, a newly
        /// created map view. Either way GetStateFromDataSourceObjects then refreshes extent and
        /// spatial reference from the holder's map view.
        /// </summary>
        private RequiresNoInitProps NonInitProps
        {
            get
            {
                if (nonInitProps == null)
                {
                    //see if resource DataSource.State has the object
                    if ((resource != null) && (resource.DataSource != null) && resource.DataSource.State != null)
                    {
                        // The key combines the resource's type and name with this class's type and
                        // name, so two functionalities on one resource with different names keep
                        // separate holders.
                        object o = resource.DataSource.State[keyNonInit];
                        if (o != null)//it has it
                            nonInitProps = RequiresNoInitProps.Restore(o);
                    }

                    //resource DataSource.State doesn't have object so create a new one
                    //and fill it form our existing values
                    if (nonInitProps == null)
                    {
                        nonInitProps = new RequiresNoInitProps();
                        // Defaults for a fresh holder: the map view and display settings come from
                        // the resource (MaintainsState false), and GetScale does contact the
                        // service.
                        nonInitProps.maintainsState = false;
                        nonInitProps.sendRequestForGetScale = true;

                        // A clone, so later changes to the holder's display settings do not alter
                        // the resource's own object.
                        nonInitProps.displaySettings = this.MapResource.DisplaySettings.Clone() as DisplaySettings;

                        nonInitProps.mapView = null;
                        nonInitProps.extent = null;
                        nonInitProps.spatialReference = null;


                        // Without a resource or a map service there is nothing to create a view
                        // from, and the holder's mapView stays null.
                        if (MapResource == null || ((MapResource as MapResource).MapService == null))
                        {
                            nonInitProps.mapView = null;
                        }
                        else
                        {
                            // This private view is what MapView returns only while MaintainsState
                            // is true; otherwise the resource's shared view is used.
                            nonInitProps.mapView = MapResource.MapService.CreateMapView() as MapView;
                            nonInitProps.mapView.ReturnRelativeScale = true;
                            // Relative scale is switched on and the resource's image settings are
                            // copied in, so draws through this view match the resource's output
                            // settings from the start.
                            Converter.ApplySettingsToIMSImageDescriptor((nonInitProps.mapView as ESRI.ArcGIS.ADF.IMS.Carto.View).ImageDescriptor, MapResource.DisplaySettings.ImageDescriptor);
                        }
                    }
                    // Runs after the field is assigned, so GetStateFromDataSourceObjects reads the
                    // field directly instead of re-entering this getter. Extent and spatial
                    // reference restored from state are overwritten here by the values the
                    // holder's map view currently has.
                    GetStateFromDataSourceObjects();
                }
                return nonInitProps;
            }
        }

        /// <summary>
        /// IXmlSerializable deserialization needs a parameterless constructor; ReadXml then fills
        /// in the name and the resource.
        /// </summary>
        public MapFunctionality()
        {

        }

        public MapFunctionality(string name, MapResource resource)
        {
            this.name = name;
            this.resource = resource;
        }


        #region IMapFunctionality Members
        /// <summary>
        /// When false, GetScale returns NaN without sending any request to the service.
        /// </summary>
        public bool SendRequestForGetScale
        {
            get { return NonInitProps.sendRequestForGetScale; }
            set { NonInitProps.sendRequestForGetScale = value; }
        }
        /// <summary>
        /// Chooses whether MapView and DisplaySettings come from this functionality's holder (true)
        /// or from the shared MapResource (false).
        /// </summary>
        public bool MaintainsState
        {
            get { return NonInitProps.maintainsState; }
            set { NonInitProps.maintainsState = value; }
        }
        /// <summary>
        /// Excluded from binary serialization, so after deserialization it is null until assigned
        /// again, and GetMapExtent and GetMapDimensions then return null and -1.
        /// </summary>
        [NonSerialized]private WebControl webControl;
        public WebControl WebControl
        {
            get { return webControl; }
            set { webControl = value; }
        }
        /// <summary>
        /// The source switches with MaintainsState, so flipping that flag changes which view every
        /// other member here reads and draws on.
        /// </summary>
        public MapView MapView
        {
            get
            {
                if (MaintainsState)
                    return NonInitProps.mapView as MapView;
                else
                    return MapResource.MapView as MapView;
            }
        }

        /// <summary>
        /// Lists only leaf layers: GetAllNestedNonGroupLayers flattens group layers away, and IDs
        /// and names share indexes. Both outputs stay null, not empty arrays, when there is no map
        /// view, no layer collection or no leaf layer.
        /// </summary>
        public void GetLayers(out string[] layerIDs, out string[] layerNames)
        {
            layerIDs = layerNames = null;

            if (MapView == null || MapView.Layers == null)
                return;
            LayerCollection layerCol = MapView.Layers.GetAllNestedNonGroupLayers();
            int layerCount = layerCol.Count;
            if (layerCount < 1)
                return;

            layerIDs = new string[layerCount];
            layerNames = new string[layerCount];
            for (int i = 0; i < layerCol.Count; i++)
            {
                layerIDs[i] = layerCol[i].ID;
                layerNames[i] = layerCol[i].Name;
            }
        }


        /// <summary>
        /// Kept in ADF geometry form in the holder. ApplyStateToDataSourceObjects pushes it into
        /// the map view and GetStateFromDataSourceObjects copies it back out.
        /// </summary>
        Envelope Extent
        {
            get { return NonInitProps.extent; }
            set { NonInitProps.extent = value; }
        }

        public SpatialReference.SpatialReference SpatialReference
        {
            get { return NonInitProps.spatialReference; }
            set { NonInitProps.spatialReference = value; }
        }
        public DisplaySettings DisplaySettings
        {
            get
            {
                if (MaintainsState)
                    return NonInitProps.displaySettings;
                else
                    return MapResource.DisplaySettings;
            }
            // Writes go to the same place reads come from. With MaintainsState false, a value set
            // here replaces the shared resource's settings for everything using that resource.
            set
            {
                if (MaintainsState)
                    NonInitProps.displaySettings = value;
                else
                    MapResource.DisplaySettings = value;
            }
        }
        /// <summary>
        /// Asks the service for the scale of an extent at a pixel size by temporarily changing the
        /// map view's size, extent and layers. All real layers are swapped for one acetate layer
        /// holding a fully transparent one-pixel marker drawn into a separate 2 by 2 image, so the
        /// request still returns a relative scale. Returns NaN when disabled, when the draw throws,
        /// or when the returned scale text does not parse.
        /// </summary>
        public double GetScale(Envelope extent, int mapWidth, int mapHeight)
        {
            if (!SendRequestForGetScale)
                return double.NaN;
            double Scale = double.NaN;
            int oldWidth = MapView.ImageDescriptor.Width;
            int oldHeight = MapView.ImageDescriptor.Height;
            ESRI.ArcGIS.ADF.IMS.Geometry.Envelope oldExtent = MapView.Extent;
            LayerCollection layers = MapView.Layers;
            // Replacing the whole collection keeps every real layer out of the request. The saved
            // reference is put back at the end.
            MapView.Layers = new LayerCollection();

            MapView.ImageDescriptor.Width = mapWidth;
            MapView.ImageDescriptor.Height = mapHeight;
            MapView.Extent = Converter.ToIMSGeometry(extent) as ESRI.ArcGIS.ADF.IMS.Geometry.Envelope;

            // Without relative scale the service would not report RelativeScale, and the parse
            // below would give NaN.
            MapView.ReturnRelativeScale = true;

            AcetateLayer layer = new AcetateLayer();
            layer.DrawSeparately = true;
            GeometryElement gel = new GeometryElement(AcetateUnits.Pixel);
            gel.Element = new ESRI.ArcGIS.ADF.IMS.Geometry.Point(1, 1);
            gel.Symbol = new SimpleMarkerSymbol(Color.Black, 1);
            gel.Symbol.Transparency = 100;
            layer.AcetateElements.Add(gel);
            layer.SeparateImageHeight = 2;
            layer.SeparateImageWidth = 2;
            MapView.Layers.Add(layer);
            try
            {
                MapView.Draw(false);
                // For example, a returned "1:24000" becomes 24000 through scaleStringToDouble.
                Scale = scaleStringToDouble(MapView.RelativeScale);
            }
            catch (Exception)
            {
            }
            // Cleanup runs after the try block, so a failed draw still leaves width, height,
            // extent and layers as they were before the call.
            MapView.Layers.Remove(layer);

            MapView.ImageDescriptor.Width = oldWidth;
            MapView.ImageDescriptor.Height = oldHeight;
            MapView.Extent = oldExtent;
            MapView.Layers = layers;
            return Scale;
        }


        /// <summary>
        /// Follows MapView, so it reads the units of the holder's view or of the resource's view
        /// depending on MaintainsState.
        /// </summary>
        public Units Units
        {
            get { 
                return Converter.ToADFUnits(this.MapView.MapService.Units); }
        }

        /// <summary>
        /// Rotation is not reported; every call returns NaN.
        /// </summary>
        public double Rotation
        {
            get { return double.NaN; }
        }
        #endregion

        #region ISavableState Members
        /// <summary>
        /// Pushes holder state into the current map view: image settings, extent and spatial
        /// reference. When the resource's full or default extent carries a spatial reference that
        /// differs from this extent's, the full or default extent is projected through the service
        /// into the map view extent's spatial reference and stored back into the resource's
        /// MapInformation. It does nothing when there is no map view.
        /// </summary>
        public void ApplyStateToDataSourceObjects()
        {
            if (MapView != null)
            {
                if (this.DisplaySettings != null)
                    Converter.ApplySettingsToIMSImageDescriptor(MapView.ImageDescriptor, this.DisplaySettings.ImageDescriptor);

                // Extent and spatial reference come from the holder and replace whatever the map
                // view held before.
                MapView.Extent = Converter.ToIMSGeometry(Extent) as ESRI.ArcGIS.ADF.IMS.Geometry.Envelope;
                MapView.SpatialReference = Converter.ToIMSSpatialReference(this.SpatialReference);

                if (MapResource != null && MapResource.MapInformation != null)
                {
                    // Each null check guards a dereference in the projection call. The service is
                    // contacted only when both sides carry a spatial reference and they differ.
                    if (MapResource.MapInformation.FullExtent != null
                        && MapResource.MapInformation.FullExtent.SpatialReference != null
                        && MapView.Extent != null
                        && MapView.Extent.SpatialReference != null
                        && !MapResource.MapInformation.FullExtent.SpatialReference.Compare(Extent.SpatialReference)
                        )
                    {
                        (MapResource.MapInformation as MapInformation).setFullExtent(Converter.ToADFGeometry(Projection.Project(Converter.ToIMSGeometry(MapResource.MapInformation.FullExtent), MapView.Extent.SpatialReference, 0, 0, true, MapView.MapService.Connection, MapView.MapService.Environment)) as Envelope);
                        (MapResource.MapInformation as MapInformation).FullExtent.SpatialReference =
                            Converter.ToADFSpatialReference(MapView.SpatialReference);
                    }
                    // Same projection for the default extent, done independently, so either extent
                    // can be reprojected without the other.
                    if (MapResource.MapInformation.DefaultExtent != null
                        && MapResource.MapInformation.DefaultExtent.SpatialReference != null
                        && MapView.Extent != null
                        && MapView.Extent.SpatialReference != null
                        && !MapResource.MapInformation.DefaultExtent.SpatialReference.Compare(Extent.SpatialReference)
                        )
                    {
                        (MapResource.MapInformation as MapInformation).setDefaultExtent(Converter.ToADFGeometry(Projection.Project(Converter.ToIMSGeometry(MapResource.MapInformation.DefaultExtent), MapView.Extent.SpatialReference, 0, 0, true, MapView.MapService.Connection, MapView.MapService.Environment)) as Envelope);
                    }
                }
            }
        }

        /// <summary>
        /// Copies extent and spatial reference, converted to ADF types, from the holder's own map
        /// view into the holder. It uses that view, not the resource's. It reads the field directly
        /// when it is set so that the call from inside the NonInitProps getter does not recurse.
        /// With no holder map view nothing changes.
        /// </summary>
        public void GetStateFromDataSourceObjects()
        {
            RequiresNoInitProps nip = nonInitProps == null ? NonInitProps : nonInitProps;
            if (nip.mapView != null)
            {
                nip.extent = Converter.ToADFGeometry(nip.mapView.Extent) as Envelope;
                nip.spatialReference = Converter.ToADFSpatialReference(nip.mapView.SpatialReference);
            }
        }

        // -- Layers ------------
        Layer getLayer(string layerID)
        {
            // Returns null rather than throwing when there is no map view or layer collection; the
            // public callers turn null into an exception.
            if (MapView == null || MapView.Layers == null)
                return null;
            return MapView.Layers[layerID];
        }

        /// <summary>
        /// An unknown ID or a missing map view throws a plain Exception rather than returning a
        /// default.
        /// </summary>
        public bool GetLayerVisibility(string layerID)
        {
            Layer layer = getLayer(layerID);
            if (layer == null)
                throw new Exception();

            return layer.Visible;

        }

        /// <summary>
        /// With MaintainsState false this changes a layer on the resource's shared view, so the
        /// change is seen by every user of that resource.
        /// </summary>
        public void SetLayerVisibility(string layerID, bool visible)
        {
            Layer layer = getLayer(layerID);
            if (layer == null)
                throw new Exception();

            layer.Visible = visible;
        }

        // -- Scale-dependent effects ------------
        public void GetVisibleScale(string layerID, out double minScale, out double maxScale)
        {
            // Unknown layer IDs leave both outputs NaN.
            minScale = double.NaN;  //Min is smallest value
            maxScale = double.NaN;  //Max is largest

            Layer layer = MapView.Layers[layerID];
            if (layer == null)
                return;

            //only setting for min including null
            minScale = scaleStringToDouble(layer.MaxScale);  //Max Value is lowest => IS MIN
            // Example: a layer MaxScale "1:5000" and MinScale "1:100000" give minScale 5000 and
            // maxScale 100000. An empty scale string gives NaN for that bound.
            maxScale = scaleStringToDouble(layer.MinScale);  //Min Value is highest => IS MAX
        }

        // -- Copyright ------------
        public System.Collections.Generic.Dictionary<string, string> GetCopyrightText()
        {
            // Throws on every call; Supports reports "GetCopyrightText" as unsupported so callers
            // can check first.
            throw new NotImplementedException();
        }

        // -- Miscellaneous ------------
        public ESRI.ArcGIS.ADF.Web.MapImage DrawExtent(Envelope extentToDraw)
        {
            // Draws one image for the requested envelope. It applies holder state to the map view
            // and enables relative scale, and for any DPI other than 96 it turns on symbol scaling
            // at that DPI. The image carries the extent the map view reports after drawing and a
            // scale from setImageScale. The map view's extent and symbol scaling are reset
            // afterwards. For a DPI other than 96 the bitmap's resolution is rewritten and the
            // image re-encoded in the configured format. Returns null when there is no map view.
            if (MapView == null)
                return null;

            // Must come before Draw so the draw uses this functionality's settings, extent and
            // spatial reference rather than whatever the map view last held.
            ApplyStateToDataSourceObjects();
            CartoImage ci = null;
            MapImage map = null;
            MapView.ReturnRelativeScale = true;

            // 96 is treated as the baseline; a value such as 150 sets ScaleSymbols and a Dpi of
            // 150 on the image descriptor before drawing.
            if (DisplaySettings.ImageDescriptor.Dpi != 96)
            {
                MapView.ImageDescriptor.ScaleSymbols = true;
                MapView.ImageDescriptor.Dpi = DisplaySettings.ImageDescriptor.Dpi;
            }

            // Saved so the map view's extent can be restored after this one-off draw.
            ESRI.ArcGIS.ADF.IMS.Geometry.Envelope oldExtent = MapView.Extent;
            ESRI.ArcGIS.ADF.IMS.Geometry.Envelope newExtent = Converter.ToIMSGeometry(extentToDraw) as ESRI.ArcGIS.ADF.IMS.Geometry.Envelope;
            ci = MapView.Draw(newExtent);

            // Inline MIME data is used when the service returned it; otherwise the image refers to
            // the returned URL and the requested extent.
            if (ci.MimeData != null)
                map = new MapImage(ci.Url, ci.MimeData, ci.MimeID);
            else
                map = new MapImage(ci.Url, extentToDraw);

            // Taken from the map view after drawing rather than from extentToDraw.
            map.ImageExtent = Converter.ToADFGeometry(MapView.Extent) as Envelope;
            setImageScale(map);

            // Puts back the extent the map view had before the call.
            MapView.Extent = oldExtent;  //reset
            if (DisplaySettings.ImageDescriptor.Dpi != 96)
            {
                MapView.ImageDescriptor.ScaleSymbols = false;//reset
                // If SetBitmapResolution returns false the original MapImage is kept; in both
                // cases the bitmap is disposed afterwards.
                Bitmap bmp = map.GetImage() as Bitmap;
                if (GdiUtility.SetBitmapResolution(ref bmp, DisplaySettings.ImageDescriptor.Dpi))
                    map = new MapImage(GdiUtility.GetMimeFromBitmap(bmp, DisplaySettings.ImageDescriptor.ImageFormat));
                bmp.Dispose();
                bmp = null;
            }
            return map;
        }

        /// <summary>
        /// Starts from the map view's Scale and replaces it with the parsed RelativeScale when that
        /// parses, so "1:24000" gives 24000. Otherwise Scale is kept. Nothing happens for a null
        /// image or map view.
        /// </summary>
        private void setImageScale(MapImage image)
        {
            if (image != null && MapView != null)
            {
                image.ImageScale = MapView.Scale;
                double relScale = scaleStringToDouble(MapView.RelativeScale);
                if (!Double.IsNaN(relScale))
                    image.ImageScale = relScale;
            }
        }


        /// <summary>
        /// Removes every "1:" and parses the rest with the current culture. "1:24000" and "24000"
        /// both give 24000, while null, empty or unparsable text gives NaN.
        /// </summary>
        private double scaleStringToDouble(string scaleString)
        {
            if (!string.IsNullOrEmpty(scaleString))
            {
                string s = scaleString.Replace("1:", "");//Remove any 1: and send only the scale to the client
                double num;
                bool parsed = double.TryParse(s, out num);
                if (parsed)
                    return num;
            }
            return double.NaN;
        }
        #endregion

        #region ISettingsResource Members
        /// <summary>
        /// Part of key, so renaming after state has been saved points NonInitProps at a different
        /// DataSource.State entry.
        /// </summary>
        string name = "";
        public string Name
        {
            get { return name; }
            set { name = value; }
        }


        /// <summary>
        /// Handled by WriteXml and ReadXml as a nested Resource element.
        /// </summary>
        [XmlIgnore]
        IGISResource resource;
        public IGISResource Resource
        {
            get { return resource; }
            set { resource = value; }
        }

        /// <summary>
        /// Only Initialize sets this and only Dispose clears it; no other member checks it.
        /// </summary>
        bool initialized;
        public bool Initialized
        {
            get { return initialized; }
        }

        /// <summary>
        /// Does nothing; state is instead pulled lazily by NonInitProps on first use.
        /// </summary>
        public void LoadState()
        {
        }

        public void Initialize()
        {
            initialized = true;
        }
        /// <summary>
        /// Pushes holder state into the map view, then stores the flattened holder under keyNonInit
        /// so the next NonInitProps access restores it. It returns silently when there is no
        /// resource, DataSource or State table. It writes nothing when the holder was never
        /// created, so an untouched functionality leaves any earlier entry as it was.
        /// </summary>
        public void SaveState()
        {
            if (resource == null)
                return;
            if (resource.DataSource == null)
                return;
            if (resource.DataSource.State == null)
                return;

            ApplyStateToDataSourceObjects();
            if (nonInitProps != null)
                resource.DataSource.State[keyNonInit] = nonInitProps.Save();
        }

        /// <summary>
        /// Only clears the flag; the holder and the DataSource.State entry are left in place.
        /// </summary>
        public void Dispose()
        {
            initialized = false;
        }
        #endregion

        public bool Supports(string operation)
        {
            if (operation == "GetCopyrightText")
                return false;

            if (operation == "GetScale" && MapView.MapService.Type == ServiceType.ArcMapServer)
                return false;

            return true;
        }



        #region Helpers
        /// <summary>
        /// Requires a resource. For a resource named Streets and this functionality named Map0 it
        /// yields the resource's full type name plus ":Streets," followed by this class's full type
        /// name plus ":Map0".
        /// </summary>
        string key
        {
            get
            {
                string resourcePart = resource.GetType().ToString() + ":" + resource.Name;
                string analysisPart = this.GetType().ToString() + ":" + name;
                return resourcePart + "," + analysisPart;
            }
        }
        /// <summary>
        /// The DataSource.State slot that NonInitProps reads and SaveState writes.
        /// </summary>
        private string keyNonInit
        {
            get { return key + "MapFunctionalityNonInit"; }
        }

        /// <summary>
        /// Null when the resource is some other IGISResource type.
        /// </summary>
        public MapResource MapResource
        {
            get { return resource as MapResource; }
        }
        #endregion

        #region Muted Methods
        /// <summary>
        /// Reads from the hosting Map control, not from the service; returns null when WebControl
        /// is not a Map.
        /// </summary>
        public Envelope GetMapExtent()
        {
            UI.WebControls.Map map = WebControl as UI.WebControls.Map;
            if (map == null)
                return null;
            return map.Extent;
        }
        /// <summary>
        /// Both values stay -1 when WebControl is not a Map control.
        /// </summary>
        public void GetMapDimensions(out int width, out int height)
        {
            width = -1;
            height = -1;
            UI.WebControls.Map map = WebControl as UI.WebControls.Map;
            if (map == null)
                return;
            width = map.ViewWidth;
            height = map.ViewHeight;
        }
        #endregion

        /// <summary>
        /// Uses the resource's map view, not MapView, so the result does not depend on
        /// MaintainsState. The ArcMap server request is sent outside any try block, so connection
        /// or XML-load failures reach the caller. The parsing that follows catches its own errors
        /// and can return a partial list.
        /// </summary>
        public LayerInfoBase[] GetLayerInfos(bool getFields)
        {
            List<LayerInfoBase> layerInfos = new List<LayerInfoBase>();
            if (MapResource.MapView.MapService.Type == ServiceType.ArcMapServer)
            {
                XmlDocument axlDoc = GetArcMapServiceLayerInfo(MapResource.MapView, getFields);
                layerInfos = GetArcMapServiceLayerInfo(axlDoc);
            }
            else
            {
                //do for ArcIMS and All!
                layerInfos = GetServiceLayerInfo(this.MapResource.MapView, getFields);
            }
            return layerInfos.ToArray();
        }

        /// <summary>
        /// Same split as GetLayerInfos for a single ID; returns null when no layer has that ID.
        /// </summary>
        public LayerInfoBase GetLayerInfo(string layerID, bool getFields)
        {
            LayerInfoBase layerInfo = null;
            if (MapResource.MapView.MapService.Type == ServiceType.ArcMapServer)
            {
                XmlDocument axlDoc = GetArcMapServiceLayerInfo(MapResource.MapView, getFields);
                layerInfo = GetArcMapServiceLayerInfo(layerID, axlDoc);
            }
            else
            {
                //do for ArcIMS and All!
                layerInfo = GetServiceLayerInfo(MapResource.MapView, getFields, layerID);
            }
            return layerInfo;
        }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // No schema is supplied for this type.
            return null;
        }

        /// <summary>
        /// Reads the Name attribute. If the element has content, it steps into it and, when the
        /// first child is Resource, creates a new IMS MapResource that reads itself. For an empty
        /// element the final Read moves past it; otherwise it advances from wherever
        /// MapResource.ReadXml left the reader.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            Name = reader.GetAttribute("Name");
            if (!reader.IsEmptyElement)
            {
                reader.Read();
                if (reader.Name == "Resource")
                {
                    resource = new ESRI.ArcGIS.ADF.Web.DataSources.IMS.MapResource();
                    (resource as MapResource).ReadXml(reader);
                }
            }
            reader.Read();
        }

        /// <summary>
        /// Writes only the name and the resource. Holder state is not part of the XML; it travels
        /// through DataSource.State.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            if (Name != null)
            {
                writer.WriteAttributeString("Name", Name);
            }
            // The Resource element is written only when the resource is an IMS MapResource
            // implementing IXmlSerializable, matching what ReadXml expects to rebuild.
            IXmlSerializable iXml = MapResource as IXmlSerializable;
            if (iXml != null)
            {
                writer.WriteStartElement("Resource");
                iXml.WriteXml(writer);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Walks the map view's layers from last to first, so the list is in reverse collection
        /// order. Every layer becomes a LayerInfo, and only a FeatureLayer is marked queryable and
        /// given a feature type. With getFields, fields come from the feature layer's Dataset
        /// columns. Any exception ends the walk and returns what was collected so far.
        /// </summary>
        private List<LayerInfoBase> GetServiceLayerInfo(MapView mapView, bool getFields)
        {
            List<LayerInfoBase> layerInfos = new List<LayerInfoBase>();
            try
            {
                for (int i = mapView.Layers.Count - 1; i >= 0; i--)
                {
                    LayerInfoBase li = null;
                    LayerInfo layerInfo = new LayerInfo();
                    li = layerInfo;
                    layerInfo.ID = mapView.Layers[i].ID;
                    layerInfo.Name = mapView.Layers[i].Name;
                    if (mapView.Layers[i] is FeatureLayer)
                        layerInfo.Queryable = true;
                    else
                        layerInfo.Queryable = false;
                    // Set true for every layer, including non-feature ones.
                    layerInfo.ReturnsGeometries = true;
                    layerInfos.Add(li);

                    FeatureLayer featureLayer = mapView.Layers[i] as FeatureLayer;
                    if (featureLayer != null)
                    {
                        // The feature layer's type enum is converted through its string name.
                        layerInfo.FeatureType = Converter.ToADFFeatureType(featureLayer.Type.ToString());
                    }
                    if (getFields)
                    {
                        if (featureLayer != null && featureLayer.Dataset != null && featureLayer.Dataset.Fields != null)
                        {
                            FieldInfoCollection fCol = new FieldInfoCollection();
                            for (int j = 0; j < featureLayer.Dataset.Fields.Count; j++)
                            {
                                FieldInfo fi = new FieldInfo();
                                fi.Name = featureLayer.Dataset.Fields[j].ColumnName;
                                // The alias is simply the column name, and the type is the CLR
                                // type name of the column, for example "String".
                                fi.Alias = featureLayer.Dataset.Fields[j].ColumnName;
                                fi.Type = featureLayer.Dataset.Fields[j].DataType.Name;
                                // Each field's visibility copies the whole layer's visibility.
                                fi.Visible = featureLayer.Visible;
                                fCol.Add(fi);
                            }
                            layerInfo.Fields = fCol;
                        }
                    }

                }
            }
            catch { }
            return layerInfos;
        }
        /// <summary>
        /// Builds the same LayerInfo as above for one ID. The loop does not stop at a match, so
        /// with duplicate IDs each match overwrites the previous one and the lowest index wins. A
        /// null ID throws inside the try, which is caught and returns null.
        /// </summary>
        private LayerInfoBase GetServiceLayerInfo(MapView mapView, bool getFields, string layerInfoID)
        {
            LayerInfoBase layerInfo = null;
            try
            {
                for (int i = mapView.Layers.Count - 1; i >= 0; i--)
                {
                    if (layerInfoID.Equals(mapView.Layers[i].ID))
                    {
                        LayerInfo li = new LayerInfo();
                        layerInfo = li;
                        li.ID = mapView.Layers[i].ID;
                        li.Name = mapView.Layers[i].Name;
                        if (mapView.Layers[i] is FeatureLayer)
                            li.Queryable = true;
                        else
                            li.Queryable = false;
                        li.ReturnsGeometries = true;

                        FeatureLayer featureLayer = mapView.Layers[i] as FeatureLayer;
                        if (featureLayer != null)
                        {
                            li.FeatureType = Converter.ToADFFeatureType(featureLayer.Type.ToString());
                        }
                        if (getFields)
                        {
                            if (featureLayer != null && featureLayer.Dataset != null && featureLayer.Dataset.Fields != null)
                            {
                                FieldInfoCollection fCol = new FieldInfoCollection();
                                for (int j = 0; j < featureLayer.Dataset.Fields.Count; j++)
                                {
                                    FieldInfo fi = new FieldInfo();
                                    fi.Name = featureLayer.Dataset.Fields[j].ColumnName;
                                    fi.Alias = featureLayer.Dataset.Fields[j].ColumnName;
                                    fi.Type = featureLayer.Dataset.Fields[j].DataType.Name;
                                    fi.Visible = featureLayer.Visible;
                                    fCol.Add(fi);
                                }
                                li.Fields = fCol;
                            }
                        }
                    }
                }
            }
            catch { }
            return layerInfo;
        }


        /// <summary>
        /// Builds an ArcXML document with a REQUEST holding one GET_SERVICE_INFO element, sends it
        /// over the service connection and loads the reply as XML. Envelope, relative scale and
        /// table-of-contents output are all turned off, and fields are requested only when
        /// getFields is true.
        /// </summary>
        private XmlDocument GetArcMapServiceLayerInfo(MapView mapView, bool getFields)
        {
            XmlDocument axlRequest = new XmlDocument();

            //ADD THE XML DECLARATION 
            XmlDeclaration root = axlRequest.CreateXmlDeclaration("1.0", "UTF-8", null);
            axlRequest.AppendChild(root);

            //ADD THE ROOT ARCXML ELEMENT
            XmlElement arcxmlElement = axlRequest.CreateElement("ARCXML");
            arcxmlElement.SetAttribute("version", "1.1");

            //SET UP THE REQUEST ELEMENT
            XmlElement requestElement = axlRequest.CreateElement("REQUEST");
            XmlElement getServiceInfo = axlRequest.CreateElement("GET_SERVICE_INFO");
            // bool.ToString gives "True" or "False", and lowering it gives the "true" or "false"
            // the request carries.
            getServiceInfo.SetAttribute("fields", getFields.ToString().ToLower());
            getServiceInfo.SetAttribute("envelope", "false");
            getServiceInfo.SetAttribute("relativescale", "false");
            getServiceInfo.SetAttribute("toc", "false");
            getServiceInfo.SetAttribute("toctype", "png8");
            requestElement.AppendChild(getServiceInfo);

            arcxmlElement.AppendChild(requestElement);

            axlRequest.AppendChild(arcxmlElement);

            // The reply text must be well-formed XML, or LoadXml throws to the caller.
            string resultXml = mapView.MapService.Connection.Send(axlRequest.OuterXml);
            XmlDocument axlResult = new XmlDocument();
            axlResult.LoadXml(resultXml);

            return axlResult;
        }

        /// <summary>
        /// Collects every LAYERINFO element in the response and walks them last to first. Nodes
        /// without a parentlayerid are top level: those with arcmaptype "group" become
        /// GroupLayerInfo filled by GetArcMapGroupLayerChildren, and the rest become LayerInfo.
        /// Nodes with a parent are skipped here and picked up by that recursion. Any exception
        /// returns the list built so far.
        /// </summary>
        private List<LayerInfoBase> GetArcMapServiceLayerInfo(XmlDocument axlDoc)
        {
            List<LayerInfoBase> layerInfos = new List<LayerInfoBase>();

            try
            {
                XmlNodeList ndList = axlDoc.DocumentElement.GetElementsByTagName("LAYERINFO");
                if (ndList != null && ndList.Count > 0)
                {
                    string lParentID = string.Empty;
                    string lName = string.Empty;
                    string lID = string.Empty;
                    string lVisible = string.Empty;

                    string lArcMapType = string.Empty;
                    string lFeatureType = string.Empty;
                    string lFieldType = string.Empty;

                    //handle just the layers
                    for (int i = ndList.Count - 1; i >= 0; i--)
                    {
                        XmlNode ndAttribs = ndList[i];

                        LayerInfo layerInfo = null;
                        LayerInfoBase li = null;

                        lParentID = string.Empty;
                        lName = string.Empty;
                        lID = string.Empty;
                        lVisible = string.Empty;

                        lArcMapType = string.Empty;
                        lFeatureType = string.Empty;

                        // The id attribute is required; a LAYERINFO without it throws, and the
                        // catch returns the list built so far.
                        lID = ndAttribs.Attributes.GetNamedItem("id").Value;

                        if (ndAttribs.Attributes.GetNamedItem("arcmaptype") != null)
                            lArcMapType = ndAttribs.Attributes.GetNamedItem("arcmaptype").Value;

                        if (ndAttribs.Attributes.GetNamedItem("parentlayerid") != null)
                            lParentID = ndAttribs.Attributes.GetNamedItem("parentlayerid").Value;

                        if (ndAttribs.Attributes.GetNamedItem("type") != null)
                            lFeatureType = ndAttribs.Attributes.GetNamedItem("type").Value;

                        if (ndAttribs.Attributes.GetNamedItem("name") != null)
                            lName = ndAttribs.Attributes.GetNamedItem("name").Value;

                        if (ndAttribs.Attributes.GetNamedItem("visible") != null)
                            lVisible = ndAttribs.Attributes.GetNamedItem("visible").Value;

                        //Top-level Groups in toc
                        if (lArcMapType.Equals("group") && string.IsNullOrEmpty(lParentID))
                        {
                            //Create a group grouplayer
                            GroupLayerInfo cGrpLyr = new GroupLayerInfo();
                            // Groups get only a name and an ID; their Layers list is filled by the
                            // recursive scan.
                            cGrpLyr.Name = lName;
                            cGrpLyr.ID = lID;

                            //recursively get it's children
                            GetArcMapGroupLayerChildren(lID, ref cGrpLyr, ref ndList);

                            li = cGrpLyr;
                            layerInfos.Add(li);
                        }
                        else if (string.IsNullOrEmpty(lParentID))
                        {
                            //create a leaf layer
                            layerInfo = new LayerInfo();
                            li = layerInfo;

                            layerInfo.ID = lID;
                            layerInfo.Name = lName;
                            // Queryable only when the node's type attribute is exactly
                            // "featureclass".
                            layerInfo.Queryable = lFeatureType.Equals("featureclass");
                            layerInfo.ReturnsGeometries = true;
                            layerInfos.Add(li);
                        }

                        // Only top-level nodes reach field parsing here; fields of nested nodes
                        // are parsed in GetArcMapGroupLayerChildren.
                        if (ndAttribs.HasChildNodes && string.IsNullOrEmpty(lParentID))
                        {
                            XmlNodeList chlNodes = ndAttribs.ChildNodes;
                            XmlNodeList chlFields = null;

                            string fName = string.Empty;
                            string fAlias = string.Empty;
                            string fType = string.Empty;
                            string fSize = string.Empty;
                            string fPrecision = string.Empty;

                            FieldInfoCollection fCol = new FieldInfoCollection();
                            // Child nodes are walked last to first, but the FIELD elements inside
                            // an FCLASS keep document order.
                            for (int j = chlNodes.Count - 1; j >= 0; j--)
                            {
                                XmlNode fNode = chlNodes[j];
                                if (fNode.Name.Equals("FCLASS"))
                                {
                                    if (fNode.Attributes.GetNamedItem("type") != null)
                                    {
                                        lFieldType = fNode.Attributes.GetNamedItem("type").Value;
                                        // The feature type comes from the FCLASS element's type
                                        // attribute, not from the LAYERINFO type.
                                        layerInfo.FeatureType = Converter.ToADFFeatureType(lFieldType);
                                    }
                                    if (fNode.ChildNodes != null)
                                    {
                                        chlFields = fNode.ChildNodes;
                                        foreach (XmlNode fldNode in chlFields)
                                        {
                                            fName = string.Empty;
                                            fAlias = string.Empty;
                                            fType = string.Empty;
                                            fSize = string.Empty;
                                            fPrecision = string.Empty;
                                            if (fldNode.Name.Equals("FIELD"))
                                            {
                                                if (fldNode.Attributes.GetNamedItem("name") != null)
                                                    fName = fldNode.Attributes.GetNamedItem("name").Value;
                                                if (fldNode.Attributes.GetNamedItem("alias") != null)
                                                    fAlias = fldNode.Attributes.GetNamedItem("alias").Value;
                                                if (fldNode.Attributes.GetNamedItem("type") != null)
                                                    fType = fldNode.Attributes.GetNamedItem("type").Value;
                                                if (fldNode.Attributes.GetNamedItem("size") != null)
                                                    fSize = fldNode.Attributes.GetNamedItem("size").Value;
                                                if (fldNode.Attributes.GetNamedItem("precision") != null)
                                                    fPrecision = fldNode.Attributes.GetNamedItem("precision").Value;
                                                FieldInfo fi = new FieldInfo();
                                                fi.Name = fName;
                                                // The alias falls back to the name; for example, a
                                                // field "POP" with no alias gets alias "POP".
                                                fi.Alias = string.IsNullOrEmpty(fAlias) ? fName : fAlias;
                                                fi.Type = Converter.ToADFFieldTypeName(fType);
                                                // Every field takes the layer's visible attribute,
                                                // compared case-insensitively; a missing attribute
                                                // gives false.
                                                fi.Visible = lVisible.ToLower().Equals("true") ? true : false;
                                                if (!(fType.Equals("-98")))//do not add raster fields for ArcIMS
                                                    fCol.Add(fi);
                                            }
                                        }
                                        layerInfo.Fields = fCol;
                                    }
                                }
                            }
                        }//end if has children
                    }
                }
            }
            catch { }
            return layerInfos;
        }


        /// <summary>
        /// Scans the whole flat LAYERINFO list for nodes whose parentlayerid equals parentID and
        /// adds them to the given group. Nested groups recurse with their own ID and leaves get
        /// fields from FCLASS/FIELD children. Each level rescans the full list, so the work grows
        /// with the number of nodes times the number of groups. The resulting children are in
        /// reverse document order.
        /// </summary>
        private void GetArcMapGroupLayerChildren(string parentID, ref GroupLayerInfo groupLayerInfo, ref XmlNodeList nodeAttributeList)
        {
            string lParentID = string.Empty;
            string lName = string.Empty;
            string lID = string.Empty;
            string lVisible = string.Empty;

            string lArcMapType = string.Empty;
            string lType = string.Empty;
            string lFieldType = string.Empty;

            for (int i = nodeAttributeList.Count - 1; i >= 0; i--)
            {
                XmlNode ndAttribs = nodeAttributeList[i];
                LayerInfo layerInfo = null;
                LayerInfoBase li = null;

                lParentID = string.Empty;
                lName = string.Empty;
                lID = string.Empty;
                lVisible = string.Empty;

                lArcMapType = string.Empty;
                lType = string.Empty;

                // As at the top level, a node without an id throws; the exception passes up to the
                // top-level parser's catch.
                lID = ndAttribs.Attributes.GetNamedItem("id").Value;

                if (ndAttribs.Attributes.GetNamedItem("arcmaptype") != null)
                    lArcMapType = ndAttribs.Attributes.GetNamedItem("arcmaptype").Value;

                if (ndAttribs.Attributes.GetNamedItem("parentlayerid") != null)
                    lParentID = ndAttribs.Attributes.GetNamedItem("parentlayerid").Value;

                if (ndAttribs.Attributes.GetNamedItem("type") != null)
                    lType = ndAttribs.Attributes.GetNamedItem("type").Value;

                if (ndAttribs.Attributes.GetNamedItem("name") != null)
                    lName = ndAttribs.Attributes.GetNamedItem("name").Value;

                if (ndAttribs.Attributes.GetNamedItem("visible") != null)
                    lVisible = ndAttribs.Attributes.GetNamedItem("visible").Value;

                // Top-level nodes have an empty lParentID, which never equals a group ID, so they
                // are not added again here.
                if (lArcMapType.Equals("group") && parentID.Equals(lParentID))
                {
                    //Create a group grouplayer
                    GroupLayerInfo cGrpLyr = new GroupLayerInfo();
                    cGrpLyr.Name = lName;
                    cGrpLyr.ID = lID;

                    //recursively get it's children
                    GetArcMapGroupLayerChildren(lID, ref cGrpLyr, ref nodeAttributeList);

                    li = cGrpLyr;
                    groupLayerInfo.Layers.Add(li);
                }
                else
                {
                    // Matches only direct children of parentID; deeper descendants are reached
                    // through the nested group's own call.
                    if (parentID.Equals(lParentID))
                    {
                        //create a leaf layer
                        layerInfo = new LayerInfo();
                        li = layerInfo;

                        layerInfo.ID = lID;
                        layerInfo.Name = lName;
                        // Queryable follows the same "featureclass" rule as top-level leaves.
                        layerInfo.Queryable = lType.Equals("featureclass");
                        layerInfo.ReturnsGeometries = true;
                        groupLayerInfo.Layers.Add(li);
                    }

                    if (ndAttribs.HasChildNodes && parentID.Equals(lParentID))
                    {
                        XmlNodeList chlNodes = ndAttribs.ChildNodes;
                        XmlNodeList chlFields = null;

                        string fName = string.Empty;
                        string fAlias = string.Empty;
                        string fType = string.Empty;
                        string fSize = string.Empty;
                        string fPrecision = string.Empty;

                        FieldInfoCollection fCol = new FieldInfoCollection();
                        for (int j = chlNodes.Count - 1; j >= 0; j--)
                        {
                            XmlNode fNode = chlNodes[j];
                            if (fNode.Name.Equals("FCLASS"))
                            {
                                // The feature type comes from the FCLASS type attribute and is
                                // stored on the leaf just created.
                                lFieldType = fNode.Attributes.GetNamedItem("type").Value;
                                layerInfo.FeatureType = Converter.ToADFFeatureType(lFieldType);
                                if (fNode.ChildNodes != null)
                                {
                                    chlFields = fNode.ChildNodes;
                                    foreach (XmlNode fldNode in chlFields)
                                    {
                                        fName = string.Empty;
                                        fAlias = string.Empty;
                                        fType = string.Empty;
                                        fSize = string.Empty;
                                        fPrecision = string.Empty;
                                        if (fldNode.Name.Equals("FIELD"))
                                        {
                                            if (fldNode.Attributes.GetNamedItem("name") != null)
                                                fName = fldNode.Attributes.GetNamedItem("name").Value;
                                            if (fldNode.Attributes.GetNamedItem("alias") != null)
                                                fAlias = fldNode.Attributes.GetNamedItem("alias").Value;
                                            if (fldNode.Attributes.GetNamedItem("type") != null)
                                                fType = fldNode.Attributes.GetNamedItem("type").Value;
                                            if (fldNode.Attributes.GetNamedItem("size") != null)
                                                fSize = fldNode.Attributes.GetNamedItem("size").Value;
                                            if (fldNode.Attributes.GetNamedItem("precision") != null)
                                                fPrecision = fldNode.Attributes.GetNamedItem("precision").Value;
                                            FieldInfo fi = new FieldInfo();
                                            fi.Name = fName;
                                            // The same alias fallback and layer-wide visibility
                                            // rule as the top-level parser.
                                            fi.Alias = string.IsNullOrEmpty(fAlias) ? fName : fAlias;
                                            fi.Type = Converter.ToADFFieldTypeName(fType);
                                            fi.Visible = lVisible.ToLower().Equals("true") ? true : false;
                                            if (!(fType.Equals("-98")))//do not add raster fields for ArcIMS
                                                fCol.Add(fi);
                                        }
                                    }
                                    layerInfo.Fields = fCol;
                                }
                            }
                        }
                    }//end if has children
                }
            }
        }

        /// <summary>
        /// Finds one ID anywhere in the response, at any depth, group or leaf, and returns it as a
        /// flat LayerInfo without children. Fields and feature type are filled the same way as for
        /// top-level leaves. Returns null when no node has that ID or when parsing throws.
        /// </summary>
        private LayerInfoBase GetArcMapServiceLayerInfo(string layerInfoID, XmlDocument axlDoc)
        {
            LayerInfoBase layerInfo = null;

            // Created up front but returned only if a node matches; otherwise layerInfo stays
            // null.
            LayerInfo li = new LayerInfo();
            try
            {
                XmlNodeList ndList = axlDoc.DocumentElement.GetElementsByTagName("LAYERINFO");
                if (ndList != null && ndList.Count > 0)
                {
                    string lParentID = string.Empty;
                    string lName = string.Empty;
                    string lID = string.Empty;
                    string lVisible = string.Empty;

                    string lArcMapType = string.Empty;
                    string lType = string.Empty;
                    string lFieldType = string.Empty;

                    //handle just the layers
                    for (int i = ndList.Count - 1; i >= 0; i--)
                    {
                        XmlNode ndAttribs = ndList[i];

                        lParentID = string.Empty;
                        lName = string.Empty;
                        lID = string.Empty;
                        lVisible = string.Empty;

                        lArcMapType = string.Empty;
                        lType = string.Empty;

                        lID = ndAttribs.Attributes.GetNamedItem("id").Value;

                        if (ndAttribs.Attributes.GetNamedItem("arcmaptype") != null)
                            lArcMapType = ndAttribs.Attributes.GetNamedItem("arcmaptype").Value;

                        if (ndAttribs.Attributes.GetNamedItem("parentlayerid") != null)
                            lParentID = ndAttribs.Attributes.GetNamedItem("parentlayerid").Value;

                        if (ndAttribs.Attributes.GetNamedItem("type") != null)
                            lType = ndAttribs.Attributes.GetNamedItem("type").Value;

                        if (ndAttribs.Attributes.GetNamedItem("name") != null)
                            lName = ndAttribs.Attributes.GetNamedItem("name").Value;

                        if (ndAttribs.Attributes.GetNamedItem("visible") != null)
                            lVisible = ndAttribs.Attributes.GetNamedItem("visible").Value;

                        // The match is by ID alone; a group node also yields a LayerInfo here,
                        // with Queryable false unless its type is "featureclass".
                        if (lID.Equals(layerInfoID))
                        {
                            //create a leaf layer
                            layerInfo = li;

                            li.ID = lID;
                            li.Name = lName;
                            li.Queryable = lType.Equals("featureclass");
                            li.ReturnsGeometries = true;
                        }

                        if (ndAttribs.HasChildNodes && lID.Equals(layerInfoID))
                        {
                            XmlNodeList chlNodes = ndAttribs.ChildNodes;
                            XmlNodeList chlFields = null;

                            string fName = string.Empty;
                            string fAlias = string.Empty;
                            string fType = string.Empty;
                            string fSize = string.Empty;
                            string fPrecision = string.Empty;

                            FieldInfoCollection fCol = new FieldInfoCollection();
                            for (int j = chlNodes.Count - 1; j >= 0; j--)
                            {
                                XmlNode fNode = chlNodes[j];
                                if (fNode.Name.Equals("FCLASS"))
                                {
                                    if (fNode.Attributes.GetNamedItem("type") != null)
                                    {
                                        lFieldType = fNode.Attributes.GetNamedItem("type").Value;
                                        li.FeatureType = Converter.ToADFFeatureType(lFieldType);
                                    }
                                    if (fNode.ChildNodes != null)
                                    {
                                        chlFields = fNode.ChildNodes;
                                        foreach (XmlNode fldNode in chlFields)
                                        {
                                            fName = string.Empty;
                                            fAlias = string.Empty;
                                            fType = string.Empty;
                                            fSize = string.Empty;
                                            fPrecision = string.Empty;

                                            if (fldNode.Name.Equals("FIELD"))
                                            {
                                                if (fldNode.Attributes.GetNamedItem("name") != null)
                                                    fName = fldNode.Attributes.GetNamedItem("name").Value;
                                                if (fldNode.Attributes.GetNamedItem("alias") != null)
                                                    fAlias = fldNode.Attributes.GetNamedItem("alias").Value;
                                                if (fldNode.Attributes.GetNamedItem("type") != null)
                                                    fType = fldNode.Attributes.GetNamedItem("type").Value;
                                                if (fldNode.Attributes.GetNamedItem("size") != null)
                                                    fSize = fldNode.Attributes.GetNamedItem("size").Value;
                                                if (fldNode.Attributes.GetNamedItem("precision") != null)
                                                    fPrecision = fldNode.Attributes.GetNamedItem("precision").Value;
                                                FieldInfo fi = new FieldInfo();
                                                fi.Name = fName;
                                                fi.Alias = string.IsNullOrEmpty(fAlias) ? fName : fAlias;
                                                fi.Type = Converter.ToADFFieldTypeName(fType);
                                                fi.Visible = lVisible.ToLower().Equals("true") ? true : false;
                                                if (!(fType.Equals("-98")))//do not add raster fields for ArcIMS
                                                    fCol.Add(fi);
                                            }
                                        }
                                        li.Fields = fCol;
                                    }
                                }
                            }
                        }//end if has children

                        // Stops after handling the match. Because the scan runs from the end, with
                        // duplicate IDs the last one in document order is returned.
                        if (lID.Equals(layerInfoID))
                            break;
                    }
                }
            }
            catch { }
            return layerInfo;
        }
    }
}
