using System;
using System.Collections.Specialized;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.ADF.Connection.AGS
{
    /// <summary>
    /// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(ServerObjectName))]
    [Obsolete("The assembly containing this class is obsolete.  Reference the ESRI.ArcGIS.ADF.Connection.Local assembly instead.")]
    public class ServerObjectName
    {
        /// <summary>
        /// Fields default to empty strings and an empty collection, so they are never null unless a
        /// setter assigns null.
        /// </summary>
        string m_name = "";
        string m_type = "";
        StringCollection m_exts = new StringCollection();

        public ServerObjectName() { }

        public ServerObjectName(string name, string type)
        {
            this.Name = name;
            this.Type = type;
        }

        /// <summary>
        /// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public string Name
        {
            get { return this.m_name; }
            set { this.m_name = value; }
        }

        /// <summary>
        /// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public string Type
        {
            get { return this.m_type; }
            set { this.m_type = value; }
        }

        /// <summary>
        /// This type supports the ArcGIS API infrastructure and is not intended to be used directly from your code.
        /// </summary>
        public StringCollection Extensions
        {
            get { return this.m_exts; }
            // GetExtensionsForServerObject can return null, and assigning that result here leaves
            // Extensions null.
            set { this.m_exts = value; }
        }

        /// <summary>
        /// Only the name is returned, so lists display the name without its type.
        /// </summary>
        public override string ToString()
        {
            return this.m_name;
        }
    }
}
