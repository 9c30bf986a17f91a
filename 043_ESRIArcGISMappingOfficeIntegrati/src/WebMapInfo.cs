using System.Collections.Generic;
using System.Xml;
using ESRI.ArcGIS.Mapping.ArcGISOnline.Publishing;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Class containing WebMap information like ItemId if it was saved to the cloud.
    /// This is used on the client to save user changes to the VSTO application.
    /// </summary>
    public class WebMapInfo : ShareItemInfo, ICustomSerialization
    {
        /// <summary>
        /// Gets or sets temporary item ID.
        /// </summary>
        public string TempId { get; set; }

        /// <summary>
        /// Gets a value indicating whether this class has been initialized.
        /// This is called by OnPropertyChanged when any of the properties are set.
        /// </summary>
        public bool IsInitialized { get; private set; }

        #region ICustomSerialization Members

        /// <summary>
        /// Implement ICustomSerialization for generating WMID string
        /// </summary>
        /// <param name="writer">XmlWriter used to write to stream</param>
        /// <param name="namespaces">Namepaces used</param>
        public void Serialize(XmlWriter writer, Dictionary<string, string> namespaces)
        {
            // Only ItemId is written, under a fixed namespace, so TempId, IsInitialized and the
            // publish details are never serialized here.
            writer.WriteStartElement("WebMapInfo", "http://schemas.vendor.example/arcgis/client/office/2012");
            // An ItemId that is null or empty is left out rather than written as an empty
            // attribute.
            XmlSerializer.WriteAttributeStringIfNotEmpty(writer, "ItemId", this.ItemId);
            writer.WriteEndElement();
        }

        #endregion

        /// <summary>
        /// Handle when this class has changed.  The IsInitialize flag is set to true here which is used by the VSTO client to check if ItemId, AccessInformation or TermsOfUse has been set.
        /// </summary>
        /// <param name="propertyName">Property name that was set.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            // Any property change sets the flag, and nothing shown ever clears it, so it stays
            // true once set.
            this.IsInitialized = true;
            base.OnPropertyChanged(propertyName);
        }
    }
}
