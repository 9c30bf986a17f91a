using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Web.UI;
using ESRI.ArcGIS.ADF.Web.DataSources;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Resource manager of geoprocessing resources (GeoprocessingResourceItem), used by the geoprocessing task.
    /// </summary>
    [DefaultProperty("ResourceItems")]
    [ToolboxBitmap(typeof(GeoprocessingResourceManager))]
    public class GeoprocessingResourceManager : GISResourceManager<GeoprocessingResourceItem, IGISResource>
    {
        /// <summary>
        /// Instantiate a manager placed on a page.
        /// </summary>
        public GeoprocessingResourceManager() : base() { }

        /// <summary>
        /// Instantiate a manager outside a page, keeping its state under these IDs.
        /// </summary>
        public GeoprocessingResourceManager(string uniqueID, string pageID) : base(uniqueID, pageID) { }

        /// <summary>
        /// Gets the geoprocessing resource items.
        /// </summary>
        [ResDescription("GeoprocessingResourceManagerResourceItems")]
        [ResCategory("WebControlCategoryResources")]
        [NotifyParentProperty(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GISResourceItemCollection<GeoprocessingResourceItem> ResourceItems
        {
            get { return GISResourceItems; }
        }
    }
}
