// Written from its callers: the older client's description of a mobile cache layer source, read by the older document model (Model/**).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.MobileServices;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// A mobile cache used by a project: a local cache directory, or a mobile service (its
    /// connection) whose cache is made on demand; the cache's checksum when the project was
    /// made and the settings of each of its feature layers.
    /// </summary>
    [XmlRoot("MobileCache")]
    public class MobileCacheInfo : IXmlSerializable
    {
        public MobileCacheInfo()
        {
            FeatureLayerInfos = new List<FeatureLayerInfo>();
        }

        /// <summary>
        /// A cache made from the mobile service at the given address.
        /// </summary>
        public MobileCacheInfo(string serviceUrl)
            : this()
        {
            MobileServiceConnection = new MapDocumentConnection();
            MobileServiceConnection.Url = serviceUrl;
        }

        public string Name { get; set; }

        public string CacheDirectory { get; set; }

        /// <summary>
        /// The service the cache comes from; null for a local cache.
        /// </summary>
        public MapDocumentConnection MobileServiceConnection { get; set; }

        public string Url
        {
            get { return MobileServiceConnection == null ? null : MobileServiceConnection.Url; }
        }

        public long Checksum { get; set; }

        public List<FeatureLayerInfo> FeatureLayerInfos { get; private set; }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            reader.MoveToContent();
            Name = reader.GetAttribute("name");
            CacheDirectory = reader.GetAttribute("cacheDirectory");
            string url = reader.GetAttribute("url");
            if (!string.IsNullOrEmpty(url))
            {
                MobileServiceConnection = new MapDocumentConnection();
                MobileServiceConnection.Url = url;
            }
            string checksum = reader.GetAttribute("checksum");
            Checksum = string.IsNullOrEmpty(checksum) ? 0 : Convert.ToInt64(checksum, CultureInfo.InvariantCulture);
            FeatureLayerInfos.Clear();
            if (reader.IsEmptyElement)
            {
                reader.Read();
                return;
            }
            reader.Read();
            while (reader.NodeType != XmlNodeType.EndElement && !reader.EOF)
            {
                if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "FeatureLayerInfo")
                {
                    FeatureLayerInfo info = new FeatureLayerInfo();
                    info.ReadXml(reader);
                    FeatureLayerInfos.Add(info);
                }
                else if (reader.NodeType == XmlNodeType.Element)
                    reader.Skip();
                else
                    reader.Read();
            }
            reader.Read();
        }

        public void WriteXml(XmlWriter writer)
        {
            if (Name != null)
                writer.WriteAttributeString("name", Name);
            if (CacheDirectory != null)
                writer.WriteAttributeString("cacheDirectory", CacheDirectory);
            if (Url != null)
                writer.WriteAttributeString("url", Url);
            writer.WriteAttributeString("checksum", Checksum.ToString(CultureInfo.InvariantCulture));
            foreach (FeatureLayerInfo info in FeatureLayerInfos)
            {
                writer.WriteStartElement("FeatureLayerInfo");
                info.WriteXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
