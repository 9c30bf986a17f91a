/*
 * Packages the arguments for the tool named Split in "Analysis Tools.tbx" (alias "analysis") as an
 * IGPProcess. Six arguments are stored positionally in an object array, and each property reads or
 * writes one index. ParameterInfo exposes the array as is. The toolbox directory is read from a
 * config file that sits next to the executing assembly and shares its name, with a literal default
 * when none is found.
 */
namespace ESRI.ArcGIS.AnalysisTools
{
    using ESRI.ArcGIS.Geoprocessor;
    using System.Reflection;
    
    public class Split : IGPProcess
    {
        /// <summary>
        /// Index map: 0 in_features, 1 split_features, 2 split_field, 3 out_workspace, 4
        /// cluster_tolerance, 5 out_workspace2.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public Split()
        {
            this.m_gpParameters = new object[6];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Four arguments fill slots 0 to 3, and slots 4 and 5 remain null. The array is created
        /// first since every setter writes into it.
        /// </summary>
        public Split(object in_features, object split_features, object split_field, object out_workspace)
        {
            this.m_gpParameters = new object[6];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_features = in_features;
            this.split_features = split_features;
            this.split_field = split_field;
            this.out_workspace = out_workspace;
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
        
        public object split_features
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
        
        public object split_field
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
        
        public object out_workspace
        {
            get
            {
                return this.m_gpParameters[3];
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
        
        /// <summary>
        /// A separate slot at index 5, independent of out_workspace at index 3. Setting one does
        /// not change the other.
        /// </summary>
        public object out_workspace2
        {
            get
            {
                return this.m_gpParameters[5];
            }
            set
            {
                this.m_gpParameters[5] = value;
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
                return "Split";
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
        /// No copy is made, so the caller and the properties share one array.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return this.m_gpParameters;
            }
        }
        /// <summary>
        /// Each constructor call runs this, which means each instance rereads the config file.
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

                // Uses the node's directory attribute when the node exists, and that attribute
                // must be present. If the node is missing, the default string remains.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
}
