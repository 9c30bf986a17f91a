using System.Xml;

namespace ESRI.ArcGIS.Mobile.ClientManager.Models
{
    /// <summary>
    /// A project data source on the web (a portal or a mobile server); its name is its address
    /// until one is given.
    /// </summary>
    public class WebDataSource : ProjectDataSource
    {
        public WebDataSource()
        {
            this.ResourceType = ProjectDataSourceType.Web;
        }

        public override string Name
        {
            get
            {
                if (base.Name == null)
                    base.Name = this.ResourceLocation;
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }

        public string ParentFolder { get; set; }

        public override object Clone()
        {
            return new WebDataSource() { Name = this.Name, ResourceLocation = this.ResourceLocation, ParentFolder = this.ParentFolder };
        }

        /// <summary>
        /// Continues where the base reader stopped (after ResourceType) and consumes this
        /// element's end tag.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            base.ReadXml(reader);
            if (reader.IsStartElement("ParentFolder"))
                this.ParentFolder = reader.ReadElementContentAsString();
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            base.WriteXml(writer);
            writer.WriteElementString("ParentFolder", this.ParentFolder);
        }
    }
}
