using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// The MapResourceManager is primarily used by the <see cref="Map"/> web control to populate its map resources.
    /// </summary>
    [DefaultProperty("ResourceItems")]
    [ToolboxBitmap(typeof(MapResourceManager))]
    [Designer(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.MapResourceManagerDesigner), typeof(IDesigner))]  
    public class MapResourceManager : GISResourceManager<MapResourceItem, ESRI.ArcGIS.ADF.Web.DataSources.IMapResource>
    {
        /// <summary>
        /// Default MapResourceManager constructor.
        /// </summary>
        public MapResourceManager() : base() { }

        /// <summary>
        /// Constructor for initializing the control.
        /// </summary>
        /// <param name="uniqueID">A unique identifier that is used to identify this MapResourceManager object.</param>
        /// <param name="pageID">Identifier of the page on which this control has been placed.</param>
        public MapResourceManager(string uniqueID, string pageID) : base(uniqueID, pageID) { }

        /// <summary>
        /// The list of map resources to manage.
        /// </summary>
        [
        ResDescription("MapResourceMangerResourceItems"),
        ResCategory("WebControlCategoryResources"),
        NotifyParentProperty(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
        Editor(typeof(ESRI.ArcGIS.ADF.Web.UI.WebControls.Design.MapResourceItemCollectionEditor), typeof(System.Drawing.Design.UITypeEditor)),
        PersistenceMode(PersistenceMode.InnerProperty), 
        ]
        public GISResourceItemCollection<MapResourceItem> ResourceItems
        {
            get
            {
                return GISResourceItems;
            }
        }

        /// <summary>
        /// Refreshes mapTips for all layers in all map resources.
        /// </summary>
        /// <param name="map">The map whose layer map tips are refreshed.</param>
        public void RefreshLayerMapTips(Map map)
        {
            // Counts are re-read each pass, which keeps an entry removed during a refresh from
            // being skipped past the end of the list.
            for (int i = 0; i < ResourceItems.Count; i++)
            {
                refreshLayerMapTips(map, ResourceItems[i]);
            }
        }

        /// <summary>
        /// Refreshes mapTips for all layers in a specific map resource.
        /// </summary>
        /// <param name="map">The map whose layer map tips are refreshed.</param>
        /// <param name="resourceName">The name of the map resource.</param>
        public void RefreshLayerMapTips(Map map, string resourceName)
        {
            MapResourceItem resource = ResourceItems.Find(resourceName);
            // An unknown name gives a null resource, which refreshLayerMapTips ignores.
            refreshLayerMapTips(map, resource);
        }

        private void refreshLayerMapTips(Map map, MapResourceItem resource)
        {
            // Resources whose layer definitions were never populated are skipped, so they are
            // never loaded just to refresh map tips.
            if (resource != null && !LayerDefinitionCollection.IsNullOrEmpty(resource.populatedLayerDefinitions))
            {
                foreach (LayerDefinition layerDef in resource.LayerDefinitions)
                {
                    if (layerDef.MapTips != null && layerDef.MapTips.Count > 0)
                    {
                        foreach (LayerMapTips layerMapTip in layerDef.MapTips)
                        {
                            // Each map tip is refreshed with this resource's name plus the layer's
                            // ID and feature type.
                            layerMapTip.Refresh(map, resource.Name, layerDef.ID, layerDef.FeatureType);
                        }
                    }
                }
            }
        }
    }
}
