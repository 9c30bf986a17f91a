/*
 * Holds the seven parameters of one Near3D run in an object array. Named properties map onto fixed
 * positions, and the IGPProcess members expose the array along with the toolbox file, tool name
 * and alias. Each constructor first resolves the toolbox directory from an assembly-side .config
 * file, so the lookup repeats per instance.
 */
namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class Near3D : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// The output feature class sits last, in slot 6, after the optional search radius and the
        /// three string switches in slots 2 to 5.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Near3D()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills the two inputs; slots 2 to 6, including the output, stay null until set.
        /// </summary>
        public Near3D(object in_features, object near_features)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_features = in_features;
            this.near_features = near_features;
        }

        public object in_features
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        public object near_features
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        /// <summary>
        /// Typed as object, so any value, string or number, is stored as given.
        /// </summary>
        public object search_radius
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public string location
        {
            get
            {
                // Null when unset or non-string; the same applies to angle and delta.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public string angle
        {
            get
            {
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        public string delta
        {
            get
            {
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        public object out_feature_class
        {
            get
            {
                return m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        public string ToolboxName
        {
            get
            {
                return "3D Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "Near3D";
            }
        }

        public string Alias
        {
            get
            {
                return "3d";
            }
        }

        public object[] ParameterInfo
        {
            get
            {
                // Returns the array instance that the properties read, not a snapshot.
                return m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Returned as is when no config file or toolbox element is present.
            string directory = @"[SYSTEMTOOLBOXLOCATION]";

            // For example, Tools.dll becomes Tools.dll.config.
            string toolboxLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            System.IO.FileInfo toolboxPath = new System.IO.FileInfo(toolboxLocation);

            if (toolboxPath.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // Load then does not resolve external DTDs or entities.
                xmlDoc.XmlResolver = null;

                xmlDoc.Load(toolboxLocation);
                System.Xml.XmlNode directoryName = xmlDoc.SelectSingleNode(@"configuration/toolbox");

                // A missing directory attribute makes the indexer return null, and reading Value
                // throws.
                if (directoryName != null)
                    directory = directoryName.Attributes[@"directory"].Value;
            }

            return directory;
        }
    }
}
