/*
 * Carries the two parameters of one IsClosed3D run, the input and output feature classes, in a
 * shared object array. The IGPProcess members return that array with the toolbox file, tool name
 * and alias. Construction resolves the toolbox directory from an optional .config file next to the
 * executing assembly.
 */
namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class IsClosed3D : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot 0 is the input and slot 1 the output; the one-argument constructor leaves slot 1
        /// null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public IsClosed3D()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public IsClosed3D(object in_feature_class)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_feature_class = in_feature_class;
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

        public object output_feature_class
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
                return "IsClosed3D";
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
                // The backing array itself is returned, so both slots can also be changed through
                // it.
                return m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Used when the config file or its toolbox element is absent.
            string directory = @"[SYSTEMTOOLBOXLOCATION]";

            // For example, Tools.dll is looked up as Tools.dll.config.
            string toolboxLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            System.IO.FileInfo toolboxPath = new System.IO.FileInfo(toolboxLocation);

            if (toolboxPath.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // Keeps Load from resolving external resources.
                xmlDoc.XmlResolver = null;

                xmlDoc.Load(toolboxLocation);
                System.Xml.XmlNode directoryName = xmlDoc.SelectSingleNode(@"configuration/toolbox");

                // Reading Value throws if the element has no directory attribute.
                if (directoryName != null)
                    directory = directoryName.Attributes[@"directory"].Value;
            }

            return directory;
        }
    }
}
