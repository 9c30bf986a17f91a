/*
 * Wraps the CreateCartographicPartitions geoprocessing tool as an IGPProcess. Its four arguments
 * sit in a positional object array that ParameterInfo returns, and the properties read and write
 * fixed indices of it. The three-argument constructor fills slots 0 to 2 and leaves
 * partition_method null. Each instance resolves its toolbox directory when it is constructed by
 * reading an optional config file next to the executing assembly.
 */
using System;
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.CartographyTools
{
    public class CreateCartographicPartitions : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CreateCartographicPartitions()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public CreateCartographicPartitions(object in_features, object out_features, int feature_count)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_features = in_features;
            this.out_features = out_features;
            // Assigning through the property boxes the int, so slot 2 always holds an int when it
            // is set this way.
            this.feature_count = feature_count;
        }

        public object in_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_features
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public int feature_count
        {
            // The getter unboxes slot 2 as int; after the default constructor the slot is null and
            // reading it throws until a value has been stored.
            get { return (int)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public System.String partition_method
        {
            // Reads with "as", so an unset slot, or a non-string put there through ParameterInfo,
            // comes back as null instead of throwing.
            get { return m_gpParameters[3] as System.String; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Gets or sets the fully qualified path of the toolbox where this tool resides. 
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Cartography Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "CreateCartographicPartitions"; } 
        }

        public string Alias
        {
            get
            {
                return "cartography";
            }
        }

        public object[] ParameterInfo
        {
             get { return m_gpParameters; }
        }

        private string ResolveDirectory() 
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string assemblyPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo info = new FileInfo(assemblyPath); 
            if (info.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(assemblyPath);
                // The XPath is evaluated from the document node, so it matches only a toolbox
                // element directly under a root configuration element, and it takes the first one
                // if there are several.
                XmlNode n = doc.SelectSingleNode("configuration/toolbox"); 
                if (n != null)
                    directory = n.Attributes["directory"].Value;
            }       
            return directory;
        }
    }
}
