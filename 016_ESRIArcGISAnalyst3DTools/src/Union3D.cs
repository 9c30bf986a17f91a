/*
 * Holds the six parameters of one Union3D run in an object array. Named properties map onto fixed
 * positions, and the IGPProcess members return that array with the toolbox file, tool name and
 * alias. Each constructor resolves the toolbox directory from an optional .config file next to the
 * executing assembly, so every instance reads the disk.
 */
namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class Union3D : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slots 0 and 1 are the input and output feature classes. Slots 2 to 5 hold the optional
        /// group field, two string switches and an output table.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Union3D()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 and 1; group_field, disable_optimization, output_all and out_table stay
        /// null.
        /// </summary>
        public Union3D(object in_feature_class, object out_feature_class)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_feature_class = in_feature_class;
            this.out_feature_class = out_feature_class;
        }

        public object in_feature_class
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

        public object out_feature_class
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

        public object group_field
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

        public string disable_optimization
        {
            get
            {
                // "as" gives null for an unset slot or a non-string value; output_all works the
                // same way.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public string output_all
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

        public object out_table
        {
            get
            {
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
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
                return "Union3D";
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
                // Returns the shared array itself, so changes through it appear in the properties.
                return m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Kept when no config file exists or it lacks the toolbox element.
            string directory = @"[SYSTEMTOOLBOXLOCATION]";

            // For example, Tools.dll is paired with Tools.dll.config.
            string toolboxLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            System.IO.FileInfo toolboxPath = new System.IO.FileInfo(toolboxLocation);

            if (toolboxPath.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // Keeps Load from pulling in external DTDs or entities.
                xmlDoc.XmlResolver = null;

                // Invalid XML throws here and escapes the constructor.
                xmlDoc.Load(toolboxLocation);
                System.Xml.XmlNode directoryName = xmlDoc.SelectSingleNode(@"configuration/toolbox");

                // The first configuration/toolbox element must carry a directory attribute, or
                // reading Value throws.
                if (directoryName != null)
                    directory = directoryName.Attributes[@"directory"].Value;
            }

            return directory;
        }
    }
}
