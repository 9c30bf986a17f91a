/*
 * Exposes a graphics MapResource's GraphicsDataSet as map functionality: drawing, layer listing,
 * layer visibility and layer info. Its own values live in a nested RequiresNoInitProps object:
 * display settings, spatial reference, rotation, a MaintainsState flag and optionally a private
 * copy of the graphics. That object is built lazily on first access and restored from the data
 * source's State hashtable when an entry exists under this functionality's key. When
 * MaintainsState is true, graphics and display settings are copies owned by that object; otherwise
 * reads and writes go straight to the MapResource. SaveState pushes the values into the data set
 * and writes them back to State under the same key.
 */
namespace ESRI.ArcGIS.ADF.Web.DataSources.Graphics
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Web.UI.WebControls;
    using System.Data;
    using ESRI.ArcGIS.ADF.Web.Display.Graphics;
    using ESRI.ArcGIS.ADF.Web.SpatialReference;
    using ESRI.ArcGIS.ADF.Web.DataSources;
    using ESRI.ArcGIS.ADF.Web;
    using ESRI.ArcGIS.ADF.Web.Geometry;

    /// <summary>
    /// Binary serializable; every field except the web control is serialized with the object,
    /// including the cached props.
    /// </summary>
    [Serializable]
    public class MapFunctionality :
        IMapFunctionality,
        IGISFunctionality,
        ISupportsRotation,
        ISupportsLayerInfo
    {
        /// <summary>
        /// The HTML representation. Due to the binary serialization, we should never serialize the UI.
        /// </summary>
        [NonSerialized]
        private WebControl webControl;
        private string name = string.Empty;
        /// <summary>
        /// Typed as IGISResource; MapResource casts it, so a resource of another type makes
        /// MapResource null.
        /// </summary>
        private IGISResource resource;
        /// <summary>
        /// Whether this IMapFunctionality is initialized.
        /// </summary>
        private bool initialized;
        /// <summary>
        /// Created on first use by NonInitProps and cleared by Dispose; outside NonInitProps only
        /// SaveState and Dispose touch the field directly.
        /// </summary>
        private RequiresNoInitProps nonInitProps;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public MapFunctionality()
        {
        }

        /// <summary>
        /// Constructs a GraphicsMapFunctionality with the specified name and resource reference.
        /// </summary>
        /// <param name="name">The name of the IMapFunctionality.</param>
        /// <param name="resource">The GISResource upon which the functionality relies.</param>
        public MapFunctionality(string name, MapResource resource)
        {
            this.name = name;
            this.resource = resource;
        }

        public MapResource MapResource
        {
            // Null when no resource was given or the resource is not a MapResource.
            get { return resource as MapResource; }
        }

        public GraphicsDataSet GraphicsDataSet
        {
            get
            {
                // With MaintainsState, a cached private copy is returned if one exists; otherwise
                // control falls through below to make one.
                if (MaintainsState)
                {
                    if (NonInitProps.Graphics != null)
                        return NonInitProps.Graphics;
                }
                else
                {
                    // Without MaintainsState the resource's own data set is returned, so changes
                    // go straight to the resource.
                    MapResource mr = MapResource;
                    return mr == null ? null : mr.Graphics;
                }
                MapResource mr1 = MapResource;
                // Clones the resource's data set only once; later calls return the cached copy,
                // and if the resource has no graphics the result stays null.
                if (mr1 != null && NonInitProps.Graphics == null && mr1.Graphics != null)
                    NonInitProps.Graphics = (GraphicsDataSet)mr1.Graphics.Clone();
                return NonInitProps.Graphics;
            }
        }

        public bool MaintainsState
        {
            // Reading this flag builds or restores NonInitProps, so even a first read can pull
            // saved state from the data source.
            get { return NonInitProps.MaintainsState; }
            set { NonInitProps.MaintainsState = value; }
        }

        #region IMapFunctionality Members

        /// <summary>
        /// Gets and sets the HTML object which can draw an IMapFunctionality into
        /// the web form.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public WebControl WebControl
        {
            get
            {
                return webControl;
            }
            set
            {
                webControl = value;
            }
        }

        public DisplaySettings DisplaySettings
        {
            get
            {
                DisplaySettings ds;
                // With MaintainsState, the resource's settings are cloned on first read and that
                // copy is kept, so edits do not reach the resource.
                if (MaintainsState)
                {
                    if (NonInitProps.DisplaySettings == null)
                        NonInitProps.DisplaySettings = (DisplaySettings)MapResource.DisplaySettings.Clone();
                    ds = NonInitProps.DisplaySettings;
                }
                else
                {
                    ds = MapResource == null ? null : MapResource.DisplaySettings;
                }
                return ds;
            }
            set
            {
                // Writes follow the same split as the getter: the private copy when maintaining
                // state, otherwise the resource.
                if (MaintainsState)
                {
                    NonInitProps.DisplaySettings = value;
                }
                else
                {
                    MapResource.DisplaySettings = value;
                }
            }
        }
        /// <summary>
        /// Both arrays hold the table names, one entry per table, e.g. tables "points" and "lines"
        /// give IDs and names {"points","lines"}; both stay null when there is no data set or table
        /// collection.
        /// </summary>
        public void GetLayers(out string[] layerIDs, out string[] layerNames)
        {
            layerIDs = layerNames = null;
            if (GraphicsDataSet == null || GraphicsDataSet.Tables == null)
                return;
            layerIDs = new string[GraphicsDataSet.Tables.Count];
            layerNames = new string[GraphicsDataSet.Tables.Count];
            for (int i = 0; i < GraphicsDataSet.Tables.Count; i++)
            {
                layerIDs[i] = GraphicsDataSet.Tables[i].TableName;
                layerNames[i] = GraphicsDataSet.Tables[i].TableName;
            }
        }

        /// <summary>
        /// Gets and sets the spatial reference of the map functionality.
        /// </summary>
        public SpatialReference SpatialReference
        {
            get
            {
                // Held only in NonInitProps; ApplyStateToDataSourceObjects does not pass it to the
                // data set, and it persists only through SaveState.
                return NonInitProps.SpatialReference;
            }
            set
            {
                NonInitProps.SpatialReference = value;
            }
        }

        /// <summary>
        /// Not supported; always throws.
        /// </summary>
        /// <param name="extent">The extent of the map.</param>
        /// <param name="mapWidth">The width of the map in pixels.</param>
        /// <param name="mapHeight">The height of the map in pixels.</param>
        /// <returns>Never returns.</returns>
        public double GetScale(Envelope extent, int mapWidth, int mapHeight)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Not supported; always throws.
        /// </summary>
        public ESRI.ArcGIS.ADF.Web.DataSources.Units Units
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public double Rotation
        {
            // Defaults to 0 in fresh props; ApplyStateToDataSourceObjects copies any non-NaN value
            // to the data set.
            get { return NonInitProps.Rotation; }
            set { NonInitProps.Rotation = value; }
        }

        /// <summary>
        /// Pushes functionality state into the data set: the image descriptor when display settings
        /// exist and the rotation unless it is NaN. DrawExtent and SaveState both call this first.
        /// </summary>
        public void ApplyStateToDataSourceObjects()
        {
            if (GraphicsDataSet != null)
            {
                if (this.DisplaySettings != null)
                    GraphicsDataSet.ImageDescriptor = DisplaySettings.ImageDescriptor;
                if (!double.IsNaN(Rotation))
                    GraphicsDataSet.Rotation = Rotation;
            }
        }

        /// <summary>
        /// Reverse of ApplyStateToDataSourceObjects for the image descriptor only; rotation is not
        /// read back. NonInitProps calls it right after restoring saved props.
        /// </summary>
        public void GetStateFromDataSourceObjects()
        {
            if (GraphicsDataSet != null)
            {
                if (this.DisplaySettings != null)
                    DisplaySettings.ImageDescriptor = GraphicsDataSet.ImageDescriptor;
            }
        }

        public MapImage DrawExtent(Envelope extentToDraw)
        {
            if (GraphicsDataSet != null)
            {
                // State is applied first so the drawn image uses the current image descriptor and
                // rotation; returns null when there is no data set.
                ApplyStateToDataSourceObjects();
                return GraphicsDataSet.DrawExtent(extentToDraw);
            }
            return null;
        }

        public bool GetLayerVisibility(string layerID)
        {
            // Unlike SetLayerVisibility, an unknown ID or a table that is not a GraphicsLayer ends
            // in the ArgumentException below.
            if (layerID == null)
                throw new ArgumentNullException("layerID");
            if (GraphicsDataSet.Tables.Contains(layerID))
            {
                GraphicsLayer gl = GraphicsDataSet.Tables[layerID] as GraphicsLayer;
                if (gl != null)
                    return gl.Visible;
            }

            throw new ArgumentException(String.Format(ESRI.ArcGIS.ADF.Web.Utility.GetStringResource("CouldNotFindLayer"), layerID), "layerID");

        }

        /// <summary>
        /// An unknown ID or a table that is not a GraphicsLayer is ignored without error.
        /// </summary>
        public void SetLayerVisibility(string layerID, bool visible)
        {
            if (GraphicsDataSet.Tables.Contains(layerID))
            {
                GraphicsLayer gl = GraphicsDataSet.Tables[layerID] as GraphicsLayer;
                if (gl != null)
                    gl.Visible = visible;
            }
        }

        public void GetVisibleScale(string layerID, out double minScale, out double maxScale)
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetCopyrightText()
        {
            throw new NotImplementedException();
        }
        #endregion

        #region IGISFunctionality Members
        /// <summary>
        /// Gets the name of the IMapFunctionality.
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Gets the referenced GISResource.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public IGISResource Resource
        {
            get
            {
                return resource;
            }
            set
            {
                resource = value;
            }
        }

        /// <summary>
        /// Whether this IMapFunctionality is initialized.
        /// </summary>
        public bool Initialized
        {
            get
            {
                return initialized;
            }
        }

        /// <summary>
        /// Does nothing; state is restored on first use.
        /// </summary>
        public void LoadState()
        {
        }

        /// <summary>
        /// Initializes the IMapFunctionality.
        /// </summary>
        public void Initialize()
        {
            initialized = true;
        }

        /// <summary>
        /// Lazy accessor for per-functionality state. The first call looks in the data source's
        /// State under key; a hit is restored, anything else gives fresh defaults. Every
        /// state-related member above goes through here.
        /// </summary>
        private RequiresNoInitProps NonInitProps
        {
            get
            {
                if (this.nonInitProps == null)
                {
                    if (resource != null && resource.DataSource != null && resource.DataSource.State != null)
                    {
                        object nip = resource.DataSource.State[this.key];
                        if (nip != null)
                        {
                            // The field is set before GetStateFromDataSourceObjects runs because
                            // that call reaches GraphicsDataSet and DisplaySettings, which read
                            // NonInitProps again; the re-entry finds the restored object instead
                            // of restoring a second time.
                            this.nonInitProps = RequiresNoInitProps.Restore(nip);
                            // Copies the data set's current image descriptor into the restored
                            // display settings.
                            GetStateFromDataSourceObjects();
                        }
                    }
                    if (this.nonInitProps == null)
                    {
                        this.nonInitProps = new RequiresNoInitProps();
                    }
                }
                return this.nonInitProps;
            }
        }

        /// <summary>
        /// Saves the IMapFunctionality state.
        /// </summary>
        public void SaveState()
        {
            // State is only saved when the resource has a data source with a State table;
            // otherwise nothing is written.
            if (resource == null)
                return;
            if (resource.DataSource == null)
                return;
            if (resource.DataSource.State == null)
                return;

            // Applying state reaches GraphicsDataSet, which builds NonInitProps if needed, so the
            // props exist before they are saved below.
            ApplyStateToDataSourceObjects();
            if (GraphicsDataSet != null)
                GraphicsDataSet.TableChanges.Clear();
            if (nonInitProps != null)
            {
                // Stored as the Hashtable from RequiresNoInitProps.Save under the same key
                // NonInitProps reads, so a later first access restores it.
                resource.DataSource.State[this.key] = nonInitProps.Save();
            }
        }

        /// <summary>
        /// Disposes the IMapFunctionality and releases its cached state.
        /// </summary>
        public void Dispose()
        {
            initialized = false;
            // Dropping the props makes the next access rebuild them from State or from defaults.
            nonInitProps = null;
        }

        /// <summary>
        /// Returns false exactly for the four members that throw NotImplementedException; any other
        /// name, including unknown ones, gives true.
        /// </summary>
        public bool Supports(string operation)
        {
            if (operation == "GetScale"
                || operation == "Units"
                || operation == "GetVisibleScale"
            || operation == "GetCopyrightText")
                return false;
            return true;
        }

        #endregion

        private string key
        {
            get
            {
                // E.g. a MapResource named "graphics" and a functionality named "map" give
                // "ESRI.ArcGIS.ADF.Web.DataSources.Graphics.MapResource:graphics,ESRI.ArcGIS.ADF.Web.DataSources.Graphics.MapFunctionality:map",
                // so functionalities sharing a data source keep separate State entries.
                string resourceKey = resource.GetType().ToString() + ":" + resource.Name;
                string functionalityKey = this.GetType().ToString() + ":" + name;
                string sKey = resourceKey + "," + functionalityKey;
                return sKey;
            }
        }

        #region ISupportsLayerInfo Members

        /// <summary>
        /// Explicit interface members forward to protected virtual methods so subclasses can
        /// override the layer info.
        /// </summary>
        LayerInfoBase ISupportsLayerInfo.GetLayerInfo(string layerID, bool getFields)
        {
            return this.GetLayerInfo(layerID, getFields);
        }

        protected virtual LayerInfoBase GetLayerInfo(string layerID, bool getFields)
        {
            // Only FeatureGraphicsLayer tables yield info; a missing data set, an unknown ID or
            // another table type gives null.
            if (GraphicsDataSet == null || !GraphicsDataSet.Tables.Contains(layerID))
                return null;
            FeatureGraphicsLayer fgl = GraphicsDataSet.Tables[layerID] as FeatureGraphicsLayer;
            if (fgl == null)
                return null;
            LayerInfo layerInfo = new LayerInfo();
            layerInfo.FeatureType = fgl.FeatureType;
            layerInfo.ID = layerID;
            // ID and name are both the table name, matching GetLayers.
            layerInfo.Name = layerID;
            layerInfo.Queryable = true;
            layerInfo.ReturnsGeometries = true;
            if (getFields)
            {
                DataColumn graphicsIDColumn = fgl.GraphicsIDColumn;
                DataColumn isSelectedColumn = fgl.IsSelectedColumn;
                layerInfo.Fields = new FieldInfoCollection();
                foreach (DataColumn column in fgl.Columns)
                {
                    // The graphics ID and selection columns are left out; each remaining column is
                    // listed as visible, with its name as alias and its CLR type name, e.g. Int32.
                    if (column != graphicsIDColumn && column != isSelectedColumn)
                    {
                        layerInfo.Fields.Add(new FieldInfo
                        {
                            Alias = column.ColumnName,
                            Name = column.ColumnName,
                            Type = column.DataType.Name,
                            Visible = true
                        });
                    }
                }
            }
            return layerInfo;
        }

        LayerInfoBase[] ISupportsLayerInfo.GetLayerInfos(bool getFields)
        {
            return this.GetLayerInfos(getFields);
        }

        protected virtual LayerInfoBase[] GetLayerInfos(bool getFields)
        {
            List<LayerInfoBase> lifbs = new List<LayerInfoBase>();
            if (GraphicsDataSet != null)
            {
                foreach (DataTable table in GraphicsDataSet.Tables)
                {
                    // Tables that yield no info are skipped, so the array can be shorter than the
                    // table count, or empty.
                    LayerInfoBase lifb = this.GetLayerInfo(table.TableName, getFields);
                    if (lifb != null)
                        lifbs.Add(lifb);
                }
            }
            return lifbs.ToArray();
        }

        #endregion

        /// <summary>
        /// Serializable holder for the state stored in the data source's State table; Save and
        /// Restore convert it to and from a Hashtable.
        /// </summary>
        [Serializable]
        private class RequiresNoInitProps
        {
            public bool MaintainsState { get; set; }
            public SpatialReference SpatialReference { get; set; }
            public DisplaySettings DisplaySettings { get; set; }
            public GraphicsDataSet Graphics { get; set; }
            public double Rotation { get; set; }

            public object Save()
            {
                Hashtable ht = new Hashtable();
                // Display settings are stored as their string form and rebuilt through the
                // DisplaySettings string constructor in Restore; the other values are stored as
                // they are.
                ht["DisplaySettings"] = DisplaySettings == null ? null : DisplaySettings.ToString();
                ht["MaintainsState"] = MaintainsState;
                ht["SpatialReference"] = this.SpatialReference;
                ht["Graphics"] = this.Graphics;
                ht["Rotation"] = this.Rotation;
                return ht;
            }

            public static RequiresNoInitProps Restore(object o)
            {
                RequiresNoInitProps nip = new RequiresNoInitProps();
                // A value that is not a Hashtable yields defaults: MaintainsState false, rotation
                // 0, all references null.
                if (o is Hashtable)
                {
                    Hashtable ht = o as Hashtable;
                    string displaySettingsString = ht["DisplaySettings"] as string;
                    if (!string.IsNullOrEmpty(displaySettingsString))
                        nip.DisplaySettings = new DisplaySettings(displaySettingsString);
                    // The unboxing casts rely on the MaintainsState and Rotation entries that Save
                    // always writes; a Hashtable lacking them would throw here.
                    nip.MaintainsState = (bool)ht["MaintainsState"];
                    nip.SpatialReference = ht["SpatialReference"] as SpatialReference;
                    nip.Graphics = ht["Graphics"] as GraphicsDataSet;
                    nip.Rotation = (double)ht["Rotation"];
                }
                return nip;
            }
        }
    }
}
