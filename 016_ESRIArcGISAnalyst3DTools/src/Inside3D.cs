/*
 * Describes one Inside3D run: four named properties map onto positions of a shared object array,
 * which the IGPProcess members return together with the toolbox file, tool name and alias. The
 * toolbox directory comes from an optional .config file next to the executing assembly and is
 * resolved once per construction.
 */
namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class Inside3D : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Positions 0 to 3 follow the tool's parameter order. complex_output in slot 3 is optional
        /// and stays null unless set.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Inside3D()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Assigns the two inputs and the output table; complex_output is left for the caller.
        /// </summary>
        public Inside3D(object in_target_feature_class, object in_container_feature_class, object out_table)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_target_feature_class = in_target_feature_class;
            this.in_container_feature_class = in_container_feature_class;
            this.out_table = out_table;
        }

        public object in_target_feature_class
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

        public object in_container_feature_class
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

        public object out_table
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

        public string complex_output
        {
            get
            {
                // Returns null for an unset slot as well as for a non-string value.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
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
                return "Inside3D";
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
                // The array itself is returned rather than a copy, so the caller and the
                // properties share one set of values.
                return m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Returned as is unless the config file exists and contains a configuration/toolbox
            // element.
            string directory = @"[SYSTEMTOOLBOXLOCATION]";

            // The assembly's own path plus ".config", for example Tools.dll becomes
            // Tools.dll.config.
            string toolboxLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            System.IO.FileInfo toolboxPath = new System.IO.FileInfo(toolboxLocation);

            if (toolboxPath.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // Prevents Load from resolving external DTDs or entities.
                xmlDoc.XmlResolver = null;

                // Malformed XML throws here and propagates out of the constructor.
                xmlDoc.Load(toolboxLocation);
                System.Xml.XmlNode directoryName = xmlDoc.SelectSingleNode(@"configuration/toolbox");

                // The first configuration/toolbox element wins. Its directory attribute must
                // exist, or reading Value throws.
                if (directoryName != null)
                    directory = directoryName.Attributes[@"directory"].Value;
            }

            return directory;
        }
    }
}
