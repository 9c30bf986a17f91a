/*
 * Packages the arguments for the tool named SymDiff in "Analysis Tools.tbx" (alias "analysis") as
 * an IGPProcess. Input features, update features, the output feature class, join_attributes and
 * cluster_tolerance occupy five slots of an object array. Each property wraps one slot, and
 * ParameterInfo returns the array. The toolbox directory is resolved from the assembly's .config
 * file when the object is built.
 */
namespace ESRI.ArcGIS.AnalysisTools
{
    using ESRI.ArcGIS.Geoprocessor;
    using System.Reflection;
    
    public class SymDiff : IGPProcess
    {
        /// <summary>
        /// Indices: 0 in_features, 1 update_features, 2 out_feature_class, 3 join_attributes, 4
        /// cluster_tolerance.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public SymDiff()
        {
            this.m_gpParameters = new object[5];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Populates slots 0 to 2; slots 3 and 4 stay null until assigned. The array is allocated
        /// first because the setters use it.
        /// </summary>
        public SymDiff(object in_features, object update_features, object out_feature_class)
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
        /// Reads slot 3 with as string, so anything that is not a string returns null.
        /// </summary>
        public string join_attributes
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
                return "SymDiff";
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
        /// Hands out the backing array itself, with no copy.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return this.m_gpParameters;
            }
        }
        /// <summary>
        /// Falls back to the fixed default when the config file is missing or has no
        /// configuration/toolbox node.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";

            // The file is opened only if it exists, so an assembly with no config file never
            // reaches the XML code.
            if (new System.IO.FileInfo(configFile).Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFile);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
}
