/*
 * Packages the arguments for the tool named Update in "Analysis Tools.tbx" (alias "analysis") as
 * an IGPProcess. Input features, update features, the output feature class, keep_borders and
 * cluster_tolerance are stored positionally in a five-slot object array. Properties are bound to
 * fixed indices, and ParameterInfo returns the array. The toolbox directory comes from the
 * executing assembly's .config file, with a literal default otherwise.
 */
namespace ESRI.ArcGIS.AnalysisTools
{
    using ESRI.ArcGIS.Geoprocessor;
    using System.Reflection;
    
    public class Update : IGPProcess
    {
        /// <summary>
        /// Index map: 0 in_features, 1 update_features, 2 out_feature_class, 3 keep_borders, 4
        /// cluster_tolerance.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public Update()
        {
            this.m_gpParameters = new object[5];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Writes slots 0 to 2 and leaves slots 3 and 4 null. The array is allocated before these
        /// setters, which index into it.
        /// </summary>
        public Update(object in_features, object update_features, object out_feature_class)
        {
            this.m_gpParameters = new object[5];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_features = in_features;
            this.update_features = update_features;
            this.out_feature_class = out_feature_class;
        }
        
        public object in_features
        {
            get
            {
                return this.m_gpParameters[0];
            }
            set
            {
                this.m_gpParameters[0] = value;
            }
        }
        
        public object update_features
        {
            get
            {
                return this.m_gpParameters[1];
            }
            set
            {
                this.m_gpParameters[1] = value;
            }
        }
        
        public object out_feature_class
        {
            get
            {
                return this.m_gpParameters[2];
            }
            set
            {
                this.m_gpParameters[2] = value;
            }
        }
        
        /// <summary>
        /// Reads slot 3 through as string, so a non-string value placed there through ParameterInfo
        /// comes back as null.
        /// </summary>
        public string keep_borders
        {
            get
            {
                return (m_gpParameters[3] as string);
            }
            set
            {
                this.m_gpParameters[3] = value;
            }
        }
        
        public object cluster_tolerance
        {
            get
            {
                return this.m_gpParameters[4];
            }
            set
            {
                this.m_gpParameters[4] = value;
            }
        }

        public string ToolboxDirectory
        {
            get
            {
                return this.m_ToolboxDirectory;
            }
            set
            {
                this.m_ToolboxDirectory = value;
            }
        }        

        public string ToolboxName
        {
            get
            {
                return "Analysis Tools.tbx";
            }
        }
        
        public string ToolName
        {
            get
            {
                return "Update";
            }
        }
        
        public string Alias
        {
            get
            {
                return "analysis";
            }
        }
        
        /// <summary>
        /// Exposes the live array shared with the properties, not a copy.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return this.m_gpParameters;
            }
        }
        /// <summary>
        /// Reread on every construction. It returns the default unless the config file exists and
        /// has a configuration/toolbox node.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(configFile).Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                // A toolbox node must carry a directory attribute, because its Value is read
                // directly. Without the node, the default string is kept.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
}
