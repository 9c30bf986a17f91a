/*
 * Builds a table of contents for a graphics MapResource: one data frame named after the resource,
 * with one entry per table of its graphics data set. The resource is held twice, as IGISResource
 * and as MapResource, and the constructor, the Resource setter and ReadXml keep both in step. It
 * keeps no state of its own, and XML serialization writes the name as an attribute with the
 * resource nested in a Resource element.
 */
namespace ESRI.ArcGIS.ADF.Web.DataSources.Graphics
{
    using System;
    using System.Drawing;
    using System.Web;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using ESRI.ArcGIS.ADF.Web.Display.Graphics;
    using ESRI.ArcGIS.ADF.Web.DataSources;
    using ESRI;
    using ESRI.ArcGIS.ADF.Web.Display.Swatch;
    using System.Web.SessionState;

    [Serializable]
    public class MapTocFunctionality : IMapTocFunctionality, IGISFunctionality, IXmlSerializable
    {
        [NonSerialized]
        private WebControl _webControl;
        private string name = string.Empty;
        private IGISResource resource;
        private bool initialized;
        private MapResource mapResource;

        public MapTocFunctionality()
        {
        }

        public MapTocFunctionality(string name, MapResource resource)
        {
            this.name = name;
            this.resource = resource;
            // mapResource mirrors resource. The Resource setter and ReadXml keep it in step,
            // and GetMapContents reads mapResource.
            mapResource = resource;
        }

        public void SetLayerVisibility(string mapFunctionalityName, object layerID, bool visible)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The parameters are not read; the result always has exactly one frame.
        /// </summary>
        public TocDataFrame[] GetMapContents(string mapFunctionalityName, WebImageFormat format, bool useMimeData, bool showAllDataFrames)
        {
            TocDataFrame[] toc = new TocDataFrame[1];
            toc[0] = new TocDataFrame(resource.Name);
            HttpSessionState session = null;
            // Session is looked up only if a current HttpContext exists; any exception leaves it
            // null, and the swatch is created either way.
            try
            {
                HttpContext context = HttpContext.Current;
                if (context != null)
                    session = context.Session;
            }
            catch
            {
            }
            FeatureGraphicsLayer fgl;
            // One 14 by 14 transparent swatch is reused for every layer; only its height changes,
            // to 11 for polygon feature layers and 14 for everything else.
            SwatchInfo swatch = new SwatchInfo(14, 14, session);
            swatch.BackColor = Color.Transparent;
            foreach (DataTable table in mapResource.Graphics.Tables)
            {
                fgl = table as FeatureGraphicsLayer;
                if (fgl != null && fgl.FeatureType == FeatureType.Polygon)
                    swatch.Height = 11;
                else
                    swatch.Height = 14;
                toc[0].Add(GraphicsLayer.GetTocLayer(table as GraphicsLayer, swatch));
            }
            return toc;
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
            // Setting a resource that is not a MapResource leaves mapResource null.
            set { resource = value; mapResource = value as MapResource; }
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

        /// <summary>
        /// Nothing is stored, so saving and loading state do nothing.
        /// </summary>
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
            // For a non-empty element the reader moves to the first child, and only a child named
            // Resource is read, into a new MapResource; the final Read moves past the current
            // node.
            if (!reader.IsEmptyElement)
            {
                reader.Read();
                if (reader.Name == "Resource")
                {
                    resource = new MapResource();
                    mapResource = (MapResource)resource;
                    ((MapResource)resource).ReadXml(reader);
                }
            }
            reader.Read();
        }

        public void WriteXml(XmlWriter writer)
        {
            // The Name attribute is written only when non-null, and the Resource element only when
            // the resource implements IXmlSerializable, so ReadXml can meet an element with no
            // Resource child.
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
