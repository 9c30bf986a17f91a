using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.SpatialReference;

namespace ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService
{
    /// <summary>
    /// Map functionality for an OGC WMS map resource.
    /// </summary>
    /// <seealso cref="IMapFunctionality"/>
    /// <seealso cref="IGISFunctionality"/>
    /// <seealso cref="ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService.MapResource"/>
    [Serializable()]
    public class MapFunctionality : IMapFunctionality, IXmlSerializable
    {
        /// <summary>
        /// Holds the settings that must survive between requests without initialization. They are
        /// stored in the data source state as a Hashtable under keyNonInit.
        /// </summary>
        [Serializable()]
        private class RequiresNoInitProps
        {
            public bool maintainsState { get; set; }

            public MapImage mapImage { get; set; }

            public Envelope extent { get; set; }

            public DisplaySettings displaySettings { get; set; }


            /// <summary>
            /// save
            /// </summary>
            /// <returns></returns>
            public object Save()
            {
                // Every entry is written on each save, so Restore can read each key without
                // testing for it first.
                Hashtable ht = new Hashtable();
                ht["MaintainsState"] = maintainsState;
                ht["MapImage"] = mapImage;
                ht["Extent"] = extent;
                // DisplaySettings is stored as its string form and rebuilt in Restore through the
                // DisplaySettings(string) constructor. A null value is stored as null and comes
                // back as null.
                ht["DisplaySettings"] = displaySettings == null ? null : displaySettings.ToString();
                return ht;
            }

            /// <summary>
            /// Restores the specified o.
            /// </summary>
            /// <param name="o">The o.</param>
            /// <returns></returns>
            public static RequiresNoInitProps Restore(object o)
            {
                RequiresNoInitProps rInitProps = new RequiresNoInitProps();
                // Any stored object that is not a Hashtable gives default values: maintainsState
                // is false and every reference is null.
                if (o is Hashtable)
                {
                    Hashtable ht = o as Hashtable;
                    // This unboxing needs a bool under "MaintainsState". A missing or null entry
                    // throws instead of falling back to false.
                    rInitProps.maintainsState = (bool)ht["MaintainsState"];
                    rInitProps.mapImage = ht["MapImage"] as MapImage;
                    rInitProps.extent = ht["Extent"] as Envelope;
                    String displaySettings = ht["DisplaySettings"] as String;
                    // A null or empty string leaves displaySettings null, so callers of the
                    // restored object must allow for a null DisplaySettings.
                    if (!String.IsNullOrEmpty(displaySettings))
                    {
                        rInitProps.displaySettings = new DisplaySettings(displaySettings);
                    }
                }
                return rInitProps;
            }

        }
        /// <summary>
        /// This stays null until NonInitProps is first read. SaveState writes nothing while it is
        /// null, so an instance that was never used leaves the stored state unchanged.
        /// </summary>
        private RequiresNoInitProps nonInitProps;

        [NonSerialized]
        [XmlIgnore]
        private System.Web.UI.WebControls.WebControl webControl;

        private string name;

        /// <summary>
        /// Created lazily. It is restored from the data source state when an entry exists under
        /// keyNonInit, and otherwise built from defaults. The data source state is only read once
        /// per instance.
        /// </summary>
        private RequiresNoInitProps NonInitProps
        {
            get
            {
                if (nonInitProps == null)
                {
                    // Without a resource, data source or state there is nothing to restore from,
                    // so the defaults below are used.
                    if (resource != null && resource.DataSource != null && resource.DataSource.State != null)
                    {
                        object o = resource.DataSource.State[keyNonInit];
                        if (o != null)
                        {
                            nonInitProps = RequiresNoInitProps.Restore(o);
                        }
                    }
                    if (nonInitProps == null)
                    {
                        nonInitProps = new RequiresNoInitProps();
                        nonInitProps.maintainsState = false;
                        nonInitProps.mapImage = null;
                        nonInitProps.extent = null;
                        // Cloned, so that edits made while MaintainsState is true change this
                        // functionality's copy and not the resource's settings. This line needs
                        // MapResource to be non-null.
                        nonInitProps.displaySettings = (DisplaySettings)this.MapResource.DisplaySettings.Clone();

                    }
                }
                return nonInitProps;
            }
        }

        /// <summary>
        /// Create a new instance of this functionality. A name and resource must be specified in the
        /// constructor since once created it cannot be modified.
        /// <param name="name">Arbitrary name provided to create a Functionality.</param>
        /// <param name="resource">The resource to which this Functionality applies.</param>
        /// </summary>
        public MapFunctionality(string name, MapResource resource)
        {
            this.name = name;
            this.resource = resource;
        }

        /// <summary>
        /// Create a new instance of this functionality.
        /// </summary>
        public MapFunctionality() { }

        private MapImage MapImage
        {
            get
            {
                return NonInitProps.mapImage;
            }
            set
            {
                NonInitProps.mapImage = value;
            }
        }

        /// <summary>
        /// Determines if this instance of the MapFunctionality is to retain its State; if
        /// MaintainsState is false, the properties of this instance of the Functionality will
        /// be defined by the underlying configuration; if MaintainsState is true, then the
        /// properties will be read and setup from the underlying configuration when initialized
        /// (or when changed via methods in this class); however, the properties as they were
        /// assigned will be used during Application execution.
        /// </summary>
        public bool MaintainsState
        {
            // Switching this flag copies no values. It only changes whether DisplaySettings,
            // Extent and SpatialReference read this instance's copy or the resource's.
            get { return NonInitProps.maintainsState; }
            set { NonInitProps.maintainsState = value; }
        }

        public ESRI.ArcGIS.ADF.Web.DisplaySettings DisplaySettings
        {
            get
            {
                // When MaintainsState is true, the setting comes from this functionality's own
                // copy. Otherwise it is shared with the MapResource.
                if (MaintainsState) return this.NonInitProps.displaySettings;
                return this.MapResource.DisplaySettings;
            }
            set
            {
                if (MaintainsState) this.NonInitProps.displaySettings = value;
                else this.MapResource.DisplaySettings = value;
            }
        }

        public void GetLayers(out string[] layerIDs, out string[] layerNames)
        {
            this.MapResource.OGCWMSMap.GetChildLayers(out layerIDs, out layerNames);
        }

        /// <summary>
        /// Gets or sets the Web Control that will be assigned to the PrivateMapWebControl
        /// </summary>
        public System.Web.UI.WebControls.WebControl WebControl { get { return this.webControl; } set { this.webControl = value; } }

        /// <summary>
        /// Getting or setting the extent on the Map functionality will change what is being returned
        /// for the front end GetImage method. It will not affect what is returned from the front-end property
        /// of MapImage
        /// </summary>
        internal Envelope Extent
        {
            get
            {
                // The own extent starts as null, so with MaintainsState set it stays null until an
                // extent is assigned or drawn.
                if (MaintainsState) return NonInitProps.extent;
                return this.MapResource.Extent;
            }
            set
            {
                if (MaintainsState) NonInitProps.extent = value;
                else this.MapResource.Extent = value;
            }
        }

        public SpatialReference.SpatialReference SpatialReference
        {
            get
            {
                // This field is not part of RequiresNoInitProps. SaveState therefore does not keep
                // it, and it lasts only as long as this instance.
                if (MaintainsState) return this.spatialReference;
                return this.MapResource.SpatialReference;
            }
            set
            {
                if (MaintainsState) this.spatialReference = value;
                else this.MapResource.SpatialReference = value;
            }
        }

        private SpatialReference.SpatialReference spatialReference;

        /// <exception cref="System.NotSupportedException">
        /// This function is not supported for OGC WMS maps.
        /// </exception>
        public double GetScale(Envelope extent, int mapWidth, int mapHeight)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Gets the units of measure for the map.
        /// </summary>
        public Units Units
        {
            get
            {
                // The units follow SpatialReference, so they depend on MaintainsState in the same
                // way.
                return UnitOfMeasureLookup.GetUnitOfMeasure(SpatialReference);
            }
        }

        /// <summary>
        /// This function is not supported for OGC WMS maps. it
        /// will return a NaN if called.
        /// </summary>
        public double Rotation
        {
            get
            {
                return double.NaN;
            }
        }

        /// <exception cref="System.NotImplementedException">
        /// Method is not implemented.
        /// </exception>
        public void GetStateFromDataSourceObjects()
        {
            throw new System.NotImplementedException();
        }

        /// <exception cref="System.NotImplementedException">
        /// Method is not implemented.
        /// </exception>
        public void ApplyStateToDataSourceObjects()
        {
            throw new System.NotImplementedException();
        }

        /// <exception cref="System.NotImplementedException">
        /// Method is not implemented.
        /// </exception>
        public void ApplyStateToFunctionality()
        {
            throw new System.NotImplementedException();
        }


        public bool GetLayerVisibility(string layerID)
        {
            bool visible = false;
            // The layer ID must be the decimal text of an Int32, for example "3". Non-numeric text
            // throws FormatException, and a null ID throws before the conversion.
            int id =  System.Convert.ToInt32(layerID.ToString());
            visible = this.MapResource.OGCWMSMap.IsLayerVisible(id);

            return visible;
        }

        public void SetLayerVisibility(string layerID, bool visible)
        {
            // The ID is parsed the same way as in GetLayerVisibility. The change is applied to the
            // shared OGCWMSMap, not to per-functionality state.
            int id = System.Convert.ToInt32(layerID.ToString());
            this.MapResource.OGCWMSMap.SetLayerVisible(id, visible);
        }

        /// <exception cref="System.NotImplementedException">
        /// Method is not implemented.
        /// </exception>
        public void GetVisibleScale(string layerID, out double minScale, out double maxScale)
        {
            throw new System.NotImplementedException();
        }

        /// <exception cref="System.NotImplementedException">
        /// Method is not implemented.
        /// </exception>
        public Dictionary<string, string> GetCopyrightText()
        {
            throw new NotImplementedException();
        }

        /// <param name="extentToDraw"></param>
        /// <exception cref="System.Exception">
        /// Error exporting image.
        /// </exception>
        public MapImage DrawExtent(Envelope extentToDraw)
        {
            ImageDescriptor imgDescriptor = null;
            ArrayList visLayersList = new ArrayList();
            ArrayList geoms = new ArrayList();
            try
            {
                // AdjustExtent and ExportMap read the resource's ImageDescriptor. With
                // MaintainsState set, this functionality's descriptor is swapped in for the draw,
                // and the saved one is put back in the finally block.
                if (MaintainsState)
                {
                    imgDescriptor = this.MapResource.DisplaySettings.ImageDescriptor;
                    this.MapResource.DisplaySettings.ImageDescriptor = DisplaySettings.ImageDescriptor;
                }

                // A background colour taken from the control is written to the resource, where
                // ExportMap picks it up.
                if (WebControl != null)
                {
                    this.MapResource.BackgroundColor = WebControl.BackColor;
                }

                // A null request draws the service's default extent.
                if (extentToDraw == null)
                {
                    extentToDraw = this.MapResource.MapInformation.DefaultExtent;
                }
                // This sets the spatial reference on the envelope that was passed in, so the
                // caller's object is changed as well.
                if (extentToDraw.SpatialReference == null)
                {
                    extentToDraw.SpatialReference = this.MapResource.SpatialReference;
                }

                // The extent is fitted to the current image width and height before export, so the
                // image and the extent keep the same proportions.
                extentToDraw = NavigationUtility.AdjustExtent(extentToDraw,this.MapResource.DisplaySettings.ImageDescriptor.Width,
                                                                           this.MapResource.DisplaySettings.ImageDescriptor.Height);
                // ExportMap always assigns MapImage, either from the returned image or a blank
                // placeholder. The lines below rely on it being non-null.
                ExportMap(extentToDraw);

                this.MapImage.ImageScale = System.Convert.ToDouble(this.MapResource.ImageScale);
                // The image records the adjusted extent, not the one that was requested.
                this.MapImage.ImageExtent = extentToDraw;
                
                this.MapResource.OGCWMSMap.GetVisibleLayers(ref visLayersList,ref geoms);
                // The cast to int[] requires every collected layer ID to be an int.
                this.MapImage.VisibleLayers = (int[])visLayersList.ToArray(typeof(int));
            }
            catch (Exception ex)
            {
                // Any failure comes out as a plain Exception that carries only the original
                // message.
                throw new Exception(ex.Message);
            }
            finally
            {
                if (MaintainsState)
                {
                    this.MapResource.DisplaySettings.ImageDescriptor = imgDescriptor;
                }
            }
            return this.MapImage;
        }

        /// <summary>
        /// Provides the name given to this Functionality at design-time.
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        [XmlIgnore]
        private IGISResource resource;

        /// <summary>
        /// Provides the resource to which this Functionality applies.
        /// </summary>
        public IGISResource Resource
        {
            get { return resource; }
            set { resource = value; }
        }

        private bool _initialized;

        /// <summary>
        /// Determines if this instance has been initialized.
        /// </summary>
        public bool Initialized
        {
            get
            {
                return _initialized;
            }
        }

        /// <summary>
        /// Performs initialization for this instance. This function can be called to make this
        /// object initialized if desired.
        /// </summary>
        public void Initialize()
        {
            this._initialized = true;
        }

        /// <summary>
        /// Restore the state of the object from Session.State and/or ViewState.
        /// This does nothing. State is completely maintained at the GISResource.
        /// No Exceptions are expected.
        /// </summary>

        public void LoadState()
        {
            ; // noop
        }

        /// <summary>
        /// Saves the state of the object to the data source state.
        /// No Exceptions are expected.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public void SaveState()
        {
            // Without a place to store state, saving does nothing and raises no error.
            if (resource == null || resource.DataSource == null || resource.DataSource.State == null) return;

            if (nonInitProps != null)
            {
                // The key contains Name, so two functionalities with the same Name and data source
                // overwrite each other's saved settings.
                resource.DataSource.State[keyNonInit] = nonInitProps.Save();
            }

        }

        /// <summary>
        /// Cleans up all resources associated with this instance.
        /// </summary>
        public void Dispose()
        {
            _initialized = false;
        }

        /// <summary>
        /// Returns False for GetScale, GetVisibleScale, and GetCopyrightText methods.
        /// </summary>
        /// <param name="operation"></param>
        /// <returns></returns>
        public bool Supports(string operation)
        {
            // Only these three names return false. Any other string, including an unknown
            // operation, returns true.
            return !(
                    operation == "GetScale" ||
                    operation == "GetVisibleScale" ||
                    operation == "GetCopyrightText");
        }

        /// <summary>
        /// This is an Xml Serialization method.
        /// </summary>
        /// <returns></returns> 
        /// <remarks>
        /// Note: This type does not fully implement IXmlSerializable and returns null.
        /// </remarks>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// This is an Xml Serialization method.
        /// </summary>
        /// <param name="reader"> </param>
        public void ReadXml(XmlReader reader)
        {
            // The reader must be positioned on this functionality's element. Name is null when the
            // attribute is absent.
            Name = reader.GetAttribute("Name");
            if (!reader.IsEmptyElement)
            {
                reader.Read();
                // Only a first child named "Resource" is read. Any other first child is skipped
                // without being parsed.
                if (reader.Name == "Resource")
                {
                    resource = new MapResource();
                    ((MapResource)resource).ReadXml(reader);
                }
            }
            // This moves past the end or empty element, so the caller's reader continues after
            // this object.
            reader.Read();
        }

        /// <summary>
        /// This is an Xml Serialization method.
        /// </summary>
        /// <param name="writer"></param>
        public void WriteXml(XmlWriter writer)
        {
            // The Name attribute is left out when Name is null, and ReadXml then reads it back as
            // null.
            if (Name != null)
            {
                writer.WriteAttributeString("Name", Name);
            }
            // Resource is written only when it is a MapResource. Any other resource type is
            // dropped from the XML.
            IXmlSerializable mapResource = this.MapResource;
            if (mapResource != null)
            {
                writer.WriteStartElement("Resource");
                mapResource.WriteXml(writer);
                writer.WriteEndElement();
            }
        }

        private String key
        {
            get
            {
                // The key is the full type name, a colon, then Name. For example, Name "Map1"
                // gives the type name followed by ":Map1".
                String debug = GetType().ToString() + ":" + this.Name;
                return debug;
            }
        }
        private String keyNonInit
        {
            get
            {
                // Appending this suffix keeps the stored settings separate from other entries that
                // use the same base key.
                return key + "MapFunctionalityNonInit";
            }
        }

        public MapResource MapResource
        {
            get { return resource as MapResource; }
        }
        internal void UpdateExtentFromMap()
        {
            // Nothing is copied unless the control is a Map with a positive view width and height.
            Map map = WebControl as Map;
            if (map == null || map.ViewWidth <= 0 || map.ViewHeight <= 0) return;
            Extent = map.Extent;
            // The size is written through DisplaySettings. With MaintainsState set, this changes
            // only this functionality's descriptor.
            DisplaySettings.ImageDescriptor.Width = map.ViewWidth;
            DisplaySettings.ImageDescriptor.Height = map.ViewHeight;
        }

        private void ExportMap(Envelope extentToDraw)
        {
            // The extent is stored first so that the blank placeholder below can use it when no
            // image comes back.
            this.Extent = extentToDraw;

            // The map client is created once and kept on the resource, so later draws reuse it.
            if (this.MapResource.OGCWMSMap == null)
            {
                this.MapResource.OGCWMSMap = new OGCWMSMap(this.MapResource.Website, MapResource.ServiceDefinition);
                // The website folder, URL and session ID are only filled in when a page with a
                // request is available.
                if (this.MapResource.DataSource.Page != null && this.MapResource.DataSource.Page.Application != null && this.MapResource.DataSource.Page.Request != null)
                {
                    this.MapResource.OGCWMSMap.WebsiteDIR = this.MapResource.DataSource.Page.Request.PhysicalApplicationPath;
                    this.MapResource.OGCWMSMap.WebsiteURL = this.MapResource.DataSource.Page.Request.Url.AbsoluteUri;
                    // This reads Page.Session without checking it for null; only Application and
                    // Request are checked.
                    this.MapResource.OGCWMSMap.WebsiteID = this.MapResource.DataSource.Page.Session.SessionID;
                }
            }
            if (!this.MapResource.BackgroundColor.IsEmpty)
                this.MapResource.OGCWMSMap.BackgroundColor = this.MapResource.BackgroundColor;

            // A transparent colour replaces any background colour set just above, because it is
            // assigned second.
            if (!this.MapResource.DisplaySettings.ImageDescriptor.TransparentColor.IsEmpty)
                this.MapResource.OGCWMSMap.BackgroundColor = this.MapResource.DisplaySettings.ImageDescriptor.TransparentColor;

            // Transparent is only ever set to true here, never set back to false.
            if (this.MapResource.DisplaySettings.ImageDescriptor.TransparentBackground)
                this.MapResource.OGCWMSMap.Transparent = true;

            // The map client receives the resource's descriptor, which during DrawExtent may be
            // this functionality's swapped-in one.
            this.MapResource.OGCWMSMap.ImageDescription = this.MapResource.DisplaySettings.ImageDescriptor;

            MimeData mimeMapImage;
            mimeMapImage = this.MapResource.OGCWMSMap.GetMapMime(extentToDraw);
            // When no image data comes back, the blank image path is returned with the stored
            // extent instead of throwing.
            if (mimeMapImage == null)
            {
                String strNoImage = "/aspnet_client/ESRI/WebADF/images/blank.gif";
                this.MapImage = new MapImage(strNoImage, this.Extent);
            }
            else
            {
                this.MapImage = new MapImage(mimeMapImage);
            }
        }
    }
}
