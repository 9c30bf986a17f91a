using System;
using ESRI.ArcGIS.ADF.ArcGISServer;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design;
using ESRI.ArcGIS.ADF.ArcGISServer.Editor.Design;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using System.Web.UI;
using System.Windows.Forms.Design;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    /// <summary>
    /// Represents the fields in a feature that are displayed in Editor's attribute editor.
    /// </summary>
    [Serializable]
    [ParseChildren(true)]
    [TypeConverter(typeof(AttributeDisplayConverter))]
    [PersistChildren(false)]
    public class AttributeDisplay
    {
        /// <summary>
        /// Collection of attribute display infos.
        /// </summary>
        private AttributeDisplayInfoCollection attributeDisplayInfos = new AttributeDisplayInfoCollection();

        /// <summary>
        /// Creates a new <see cref="AttributeDisplay"/> object.
        /// </summary>
        public AttributeDisplay()
        {
        }

        /// <summary>
        /// Gets the collection of <see cref="AttributeDisplayInfo"/>s which store attribute display settings
        /// by layer.
        /// </summary>
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public AttributeDisplayInfoCollection AttributeDisplayInfos
        {
            // Read-only reference so markup and designer fill the same list in place; the
            // collection itself rejects a second entry for a layer.
            get
            {
                return attributeDisplayInfos;
            }
        }

        /// <summary>
        /// Gets the attribute display settings for the given layer.
        /// </summary>
        /// <param name="layerID">The unique ID of the layer in the map.</param>
        /// <returns>
        /// Returns the attribute display settings for the layer. If the given layer does not
        /// have settings <c>null</c> is returned.
        /// </returns>
        public AttributeDisplayInfo GetAttributeDisplayInfo(int layerID)
        {
            // Returns the first match; because the collection refuses duplicate layer IDs it is
            // the only one. A null result means callers need their own default.
            foreach (AttributeDisplayInfo adi in AttributeDisplayInfos)
            {
                if (adi.LayerID == layerID)
                    return adi;
            }
            return null;
        }
    }
}
