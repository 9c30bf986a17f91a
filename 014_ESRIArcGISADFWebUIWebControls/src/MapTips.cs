using System;
using System.ComponentModel;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Shows map tips for the features of one layer on a map: Layer names the layer as
    /// "resource manager::resource::layer name", LayerID its ID, LayerFormat how a feature's tip reads. Before the
    /// page renders, the layer's features in the map extent are put into the map's map tips graphics.
    /// </summary>
    [ToolboxData("<{0}:MapTips runat=\"server\"></{0}:MapTips>")]
    [Designer(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.MapTipsDesigner))]
    public class MapTips : WebControl
    {
        /// <summary>
        /// Instantiate a map tips control.
        /// </summary>
        public MapTips()
        {
        }

        /// <summary>
        /// Gets or sets the ID of the map the tips are shown on.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("MapTipsMap")]
        [DefaultValue("")]
        public string Map
        {
            get
            {
                object o = StateManager.GetProperty("map");
                return (o == null) ? string.Empty : (string)o;
            }
            set { StateManager.SetProperty("map", value); }
        }

        /// <summary>
        /// Gets or sets the layer as "resource manager::resource::layer name".
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("MapTipsLayer")]
        [DefaultValue("")]
        public string Layer
        {
            get
            {
                object o = StateManager.GetProperty("layer");
                return (o == null) ? string.Empty : (string)o;
            }
            set { StateManager.SetProperty("layer", value); }
        }

        /// <summary>
        /// Gets or sets the ID of the layer in its resource.
        /// </summary>
        [ResCategory("WebControlCategoryBehavior")]
        [ResDescription("MapTipsLayerID")]
        [DefaultValue("")]
        public string LayerID
        {
            get
            {
                object o = StateManager.GetProperty("layerID");
                return (o == null) ? string.Empty : (string)o;
            }
            set { StateManager.SetProperty("layerID", value); }
        }

        /// <summary>
        /// Gets or sets the format of the tips; when null, the layer definition's format is used.
        /// </summary>
        [ResCategory("WebControlCategoryAppearance")]
        [ResDescription("MapTipsLayerFormat")]
        [DefaultValue(null)]
        public LayerFormat LayerFormat
        {
            get { return StateManager.GetProperty("layerFormat") as LayerFormat; }
            set { StateManager.SetProperty("layerFormat", value); }
        }

        private string[] layerParts()
        {
            return Layer.Split(new string[] { "::" }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Returns the definition of the layer (from its map resource item), with this control's format when set;
        /// a new definition when the layer has none.
        /// </summary>
        public LayerDefinition GetLayerDefinition()
        {
            string[] parts = layerParts();
            LayerDefinition definition = null;
            if (parts.Length > 1 && Page != null)
            {
                MapResourceManager manager = Utility.FindControl(parts[0], Page) as MapResourceManager;
                definition = LayerDefinition.FromMapResourceManager(manager, parts[1], LayerID);
            }
            if (definition == null)
            {
                definition = new LayerDefinition();
                definition.ID = LayerID;
                definition.Name = parts.Length > 2 ? parts[2] : string.Empty;
            }
            if (LayerFormat != null)
                definition.LayerFormat = LayerFormat;
            return definition;
        }

        /// <summary>
        /// Puts the layer's tips on the map for the current extent.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (DesignMode || Page == null)
                return;
            Map map = Utility.FindControl(Map, Page) as Map;
            string[] parts = layerParts();
            if (map == null || parts.Length < 2)
                return;
            LayerDefinition definition = GetLayerDefinition();
            LayerMapTips mapTips = new LayerMapTips();
            mapTips.UniqueID = UniqueID;
            mapTips.LayerFormat = definition.LayerFormat;
            mapTips.Refresh(map, parts[1], LayerID, definition.FeatureType);
        }

        /// <summary>
        /// The control itself writes no markup; the tips are drawn by the map.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            if (DesignMode)
                writer.Write(string.Format("<div>MapTips - {0}</div>", ID));
        }
    }
}
