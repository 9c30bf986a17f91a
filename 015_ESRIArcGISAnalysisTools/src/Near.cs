/*
 * Packages the arguments for the tool named Near in "Analysis Tools.tbx" (alias "analysis") as an
 * IGPProcess. Seven arguments are held by position in an object array, and each property is bound
 * to one index. ParameterInfo returns that array directly. The toolbox directory is taken from the
 * executing assembly's .config file when it has a configuration/toolbox node, and otherwise falls
 * back to a literal default.
 */
namespace ESRI.ArcGIS.AnalysisTools
{
    using ESRI.ArcGIS.Geoprocessor;
    using System.Reflection;
    
    public class Near : IGPProcess
    {
        /// <summary>
        /// Positions: 0 in_features, 1 near_features, 2 search_radius, 3 location, 4 angle, 5
        /// out_feature_class, 6 method. The output sits after the option slots, not right after the
        /// inputs.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public Near()
        {
            this.m_gpParameters = new object[7];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Sets slots 0 and 1 only. out_feature_class is not a constructor argument, so slot 5
        /// stays null along with 2, 3, 4 and 6 until assigned.
        /// </summary>
        public Near(object in_features, object near_features)
        {
            this.m_gpParameters = new object[7];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_features = in_features;
            this.near_features = near_features;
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
        
        public object near_features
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
        
        public object search_radius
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
        /// Uses an as cast on read, so a stored non-string yields null rather than an exception.
        /// Slot 4 (angle) and slot 6 (method) read the same way.
        /// </summary>
        public string location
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
        
        public string angle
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
        
        /// <summary>
        /// Index 5 is fixed by the array layout. Moving this property to a different index would
        /// change where the output appears in ParameterInfo.
        /// </summary>
        public object out_feature_class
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
        
        public string method
        {
            get
            {
                return (m_gpParameters[6] as string);
            }
            set
            {
                this.m_gpParameters[6] = value;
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
                return "Near";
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
        /// Returns the field directly, not a copy.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return this.m_gpParameters;
            }
        }
        /// <summary>
        /// Yields the default string unless a config file beside the assembly supplies a directory
        /// attribute.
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

                // When the toolbox node is present, its directory attribute must exist, because
                // Value is read without checking for null.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }
            return directory;
        }
    }
}
