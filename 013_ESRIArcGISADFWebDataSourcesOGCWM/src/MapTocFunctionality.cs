// Written from its caller (MapResource.CreateFunctionality), in the shape of the other data sources' table of contents.
namespace ESRI.ArcGIS.ADF.Web.DataSources.OGCWMSService
{
    using System;
    using System.Web.UI.WebControls;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using ESRI.ArcGIS.ADF.Web.DataSources;

    /// <summary>
    /// Builds the table of contents for a WMS MapResource: one data frame named after the
    /// resource, holding the service's layer tree below its top layer, each entry keyed by its
    /// LayerID, checked as the layer is drawn, with its style's legend image as its symbol.
    /// </summary>
    [Serializable]
    public class MapTocFunctionality : IMapTocFunctionality, IGISFunctionality, IXmlSerializable
    {
        [NonSerialized]
        private WebControl _webControl;
        private string name = string.Empty;
        private IGISResource resource;
        private bool initialized;

        public MapTocFunctionality()
        {
        }

        public MapTocFunctionality(string name, MapResource resource)
        {
            this.name = name;
            this.resource = resource;
        }

        public TocDataFrame[] GetMapContents(string mapFunctionalityName, WebImageFormat format, bool useMimeData, bool showAllDataFrames)
        {
            MapResource mapResource = resource as MapResource;
            TocDataFrame[] toc = new TocDataFrame[1];
            toc[0] = new TocDataFrame(resource.Name);
            if (mapResource == null || mapResource.OGCWMSMap == null)
                return toc;

            WmsTreeNode top = mapResource.OGCWMSMap.GetLayers();
            if (top == null)
                return toc;

            // The layers the map lists (its subset when only the subset is shown) are the ones
            // entered; a group is entered when it or one of its layers is listed.
            string[] layerIDs;
            string[] layerNames;
            mapResource.OGCWMSMap.GetChildLayers(out layerIDs, out layerNames);
            System.Collections.Generic.List<string> listed = new System.Collections.Generic.List<string>(layerIDs ?? new string[0]);
            foreach (WmsTreeNode child in top.Nodes)
            {
                TocLayer tocLayer = GetTocLayer(child, mapResource.OGCWMSMap, listed);
                if (tocLayer != null)
                    toc[0].Add(tocLayer);
            }
            return toc;
        }

        private static TocLayer GetTocLayer(WmsTreeNode node, OGCWMSMap map, System.Collections.Generic.List<string> listed)
        {
            TocLayer tocLayer = new TocLayer();
            foreach (WmsTreeNode child in node.Nodes)
            {
                TocLayer childLayer = GetTocLayer(child, map, listed);
                if (childLayer != null)
                    tocLayer.AddTocLayer(childLayer);
            }
            string id = node.LayerID.ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (!listed.Contains(id) && tocLayer.TocLayerCount == 0)
                return null;
            tocLayer.ID = id;
            tocLayer.Name = string.IsNullOrEmpty(node.Title) ? node.Name : node.Title;
            tocLayer.LayerName = node.Name;
            tocLayer.Visible = map.IsLayerVisible(node.LayerID);
            // Only named layers can be requested on their own.
            tocLayer.AllowVisibilityChange = !string.IsNullOrEmpty(node.Name);
            // The layer's swatch is the legend image its style names in the capabilities (Style/LegendURL).
            if (!string.IsNullOrEmpty(node.LegendURLOnlineResource))
            {
                TocSymbolGroup group = new TocSymbolGroup();
                TocSymbol symbol = new TocSymbol(node.StyleTitle, node.StyleAbstract, new CartoImage(node.LegendURLOnlineResource));
                symbol.ID = id;
                group.Add(symbol);
                tocLayer.AddTocSymbolGroup(group);
            }
            return tocLayer;
        }

        [XmlIgnore]
        public WebControl WebControl
        {
            get { return _webControl; }
            set { _webControl = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [XmlElement(typeof(MapResource))]
        public IGISResource Resource
        {
            get { return resource; }
            set { resource = value; }
        }

        public bool Initialized
        {
            get { return initialized; }
        }

        public void LoadState()
        {
        }

        public void Initialize()
        {
            initialized = true;
        }

        public void SaveState()
        {
        }

        public void Dispose()
        {
            initialized = false;
        }

        public bool Supports(string operation)
        {
            return true;
        }

        #region IXmlSerializable Members

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            Name = reader.GetAttribute("Name");
            if (!reader.IsEmptyElement)
            {
                reader.Read();
                if (reader.Name == "Resource")
                {
                    resource = new MapResource();
                    ((MapResource)resource).ReadXml(reader);
                }
            }
            reader.Read();
        }

        public void WriteXml(XmlWriter writer)
        {
            if (Name != null)
                writer.WriteAttributeString("Name", Name);
            IXmlSerializable serializableResource = Resource as IXmlSerializable;
            if (serializableResource != null)
            {
                writer.WriteStartElement("Resource");
                serializableResource.WriteXml(writer);
                writer.WriteEndElement();
            }
        }

        #endregion
    }
}
