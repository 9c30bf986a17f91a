/*
 * Packages the arguments for the tool named Intersect in "Analysis Tools.tbx" (alias "analysis")
 * as an IGPProcess. Input features, the output feature class and three optional settings occupy
 * five slots of an object array. Properties read and write those slots by fixed index, and
 * ParameterInfo returns the array itself. The constructors resolve the toolbox directory from the
 * assembly's config file, with a literal default when none is configured.
 */
namespace ESRI.ArcGIS.AnalysisTools
{
    using ESRI.ArcGIS.Geoprocessor;
    using System.Reflection;
    
    public class Intersect : IGPProcess
    {
        /// <summary>
        /// Slots: 0 in_features, 1 out_feature_class, 2 join_attributes, 3 cluster_tolerance, 4
        /// output_type. Unlike several sibling tools, the output sits at index 1 here, directly
        /// after the input.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public Intersect()
        {
            this.m_gpParameters = new object[5];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Takes only two arguments, so slots 2 to 4 start as null. The array is allocated first
        /// because the setters write into it.
        /// </summary>
        public Intersect(object in_features, object out_feature_class)
        {
            this.m_gpParameters = new object[5];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_features = in_features;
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
        
        public object out_feature_class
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
        
        /// <summary>
        /// Reads slot 2 through as string, so a value of another type stored there through
        /// ParameterInfo comes back as null.
        /// </summary>
        public string join_attributes
        {
            get
            {
                return (m_gpParameters[2] as string);
            }
            set
            {
                this.m_gpParameters[2] = value;
            }
        }
        
        public object cluster_tolerance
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
        
        public string output_type
        {
            get
            {
                return (m_gpParameters[4] as string);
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
                return "Intersect";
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
        /// Exposes the same array the properties wrap, so edits through either path are shared.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return this.m_gpParameters;
            }
        }
        /// <summary>
        /// Called from both constructors, so every new Intersect rereads the config file.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(configFile).Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // Leaving the resolver null stops Load from resolving external entities or DTDs
                // named in the file.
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
