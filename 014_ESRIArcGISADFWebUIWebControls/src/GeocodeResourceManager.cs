namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Security;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using ESRI.ArcGIS.ADF.Web.DataSources;
    using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;

    /// <summary>
    /// The GeocodeResourceManager is a non-visual Web control responsible for managing geocode data source GIS resources. It is recommended that a single GeocodeResourceManager is used per application.
    /// The data source collection is maintained in this control's ResourceItems property-the collection of resources defined through the Resource Manager Tasks.
    /// The default data source may be set using the control's DefaultResource property, and may be overridden for individual requests. In addition, runtime-added data sources supporting a set list of functionalities may be defined by setting the GeocodeResourceManager's RuntimeResource
    /// </summary>
    [Serializable]
    [Designer(typeof(GeocodeResourceManagerDesigner))]       
    [ToolboxBitmap(typeof(GeocodeResourceManager))]
    [DefaultProperty("ResourceItems")]
    public class GeocodeResourceManager : GISResourceManager<GeocodeResourceItem, IGeocodeResource>
    {
        /// <summary>
        /// An instances <see cref="GISResourceManager{ResourceItem,Resource}.ResourceItems"/>.
        /// </summary>
        [ResCategory("WebControlCategoryResources")]
        [ResDescription("GeocodeResourceManagerResourceItems")]
        [Editor(typeof(GeocodeResourceItemCollectionEditor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GISResourceItemCollection<GeocodeResourceItem> ResourceItems
        {
            get
            {
                // The resource items are stored and managed by the generic base class; this
                // property only exposes them with geocode-specific designer and persistence
                // attributes.
                return base.GISResourceItems;
            }
        }
    }
}
