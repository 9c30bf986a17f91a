using System;
using System.ComponentModel;
using System.Text;
using System.Xml;
using ESRI.ArcGIS.ADF.Web.UI.WebControls.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Where a resource item's resource comes from: the data source type (a name in the data sources config),
    /// the data source definition (server, URL or "In Memory"), the identity used to reach it, the resource
    /// definition within the data source and whether the data source is shared. Written in markup as the XML string
    /// &lt;Definition DataSourceDefinition="..." DataSourceType="..." Identity="..." ResourceDefinition="..." DataSourceShared="True" /&gt;.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(GISResourceItemDefinitionConverter))]
    public class GISResourceItemDefinition : ICloneable
    {
        private string m_dataSourceDefinition = string.Empty;
        private string m_dataSourceType = string.Empty;
        private string m_identity = string.Empty;
        private string m_resourceDefinition = string.Empty;
        private bool m_dataSourceShared = true;

        /// <summary>
        /// Instantiate an empty definition.
        /// </summary>
        public GISResourceItemDefinition()
        {
        }

        /// <summary>
        /// Instantiate a definition from its XML string; null or empty gives an empty definition.
        /// </summary>
        public GISResourceItemDefinition(string definition)
        {
            if (string.IsNullOrEmpty(definition))
                return;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(definition);
            XmlElement element = doc.DocumentElement;
            m_dataSourceDefinition = element.GetAttribute("DataSourceDefinition");
            m_dataSourceType = element.GetAttribute("DataSourceType");
            m_identity = element.GetAttribute("Identity");
            m_resourceDefinition = element.GetAttribute("ResourceDefinition");
            string shared = element.GetAttribute("DataSourceShared");
            m_dataSourceShared = string.IsNullOrEmpty(shared) || Convert.ToBoolean(shared);
        }

        /// <summary>
        /// Instantiate a definition from its parts.
        /// </summary>
        public GISResourceItemDefinition(string dataSourceType, string dataSourceDefinition, string identity, string resourceDefinition, bool dataSourceShared)
        {
            m_dataSourceType = dataSourceType ?? string.Empty;
            m_dataSourceDefinition = dataSourceDefinition ?? string.Empty;
            m_identity = identity ?? string.Empty;
            m_resourceDefinition = resourceDefinition ?? string.Empty;
            m_dataSourceShared = dataSourceShared;
        }

        /// <summary>
        /// Gets or sets the data source definition (server name, URL, or "In Memory").
        /// </summary>
        public string DataSourceDefinition
        {
            get { return m_dataSourceDefinition; }
            set { m_dataSourceDefinition = value ?? string.Empty; }
        }

        /// <summary>
        /// Gets or sets the data source type: the name of a data source in the data sources config.
        /// </summary>
        public string DataSourceType
        {
            get { return m_dataSourceType; }
            set { m_dataSourceType = value ?? string.Empty; }
        }

        /// <summary>
        /// Gets or sets the identity used to reach the data source.
        /// </summary>
        public string Identity
        {
            get { return m_identity; }
            set { m_identity = value ?? string.Empty; }
        }

        /// <summary>
        /// Gets or sets the resource definition within the data source.
        /// </summary>
        public string ResourceDefinition
        {
            get { return m_resourceDefinition; }
            set { m_resourceDefinition = value ?? string.Empty; }
        }

        /// <summary>
        /// Gets or sets whether resources of the same data source share one data source instance.
        /// </summary>
        public bool DataSourceShared
        {
            get { return m_dataSourceShared; }
            set { m_dataSourceShared = value; }
        }

        /// <summary>
        /// Returns a copy of this definition.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// Returns the definition as its XML string.
        /// </summary>
        public override string ToString()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement element = doc.CreateElement("Definition");
            element.SetAttribute("DataSourceDefinition", m_dataSourceDefinition);
            element.SetAttribute("DataSourceType", m_dataSourceType);
            element.SetAttribute("Identity", m_identity);
            element.SetAttribute("ResourceDefinition", m_resourceDefinition);
            element.SetAttribute("DataSourceShared", m_dataSourceShared ? "True" : "False");
            doc.AppendChild(element);
            return doc.OuterXml;
        }

        /// <summary>
        /// Two definitions are equal when their XML strings are.
        /// </summary>
        public override bool Equals(object obj)
        {
            GISResourceItemDefinition other = obj as GISResourceItemDefinition;
            return other != null && other.ToString() == ToString();
        }

        /// <summary>
        /// Hash of the XML string.
        /// </summary>
        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
    }
}
