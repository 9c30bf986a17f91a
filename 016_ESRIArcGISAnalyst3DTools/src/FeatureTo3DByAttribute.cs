/*
 * Holds the parameters of one FeatureTo3DByAttribute run in a four-slot object array that the
 * named properties index into. The IGPProcess members expose that array, the toolbox file, tool
 * name and alias. Each constructor resolves the toolbox directory from an assembly-side .config
 * file before any parameters are set.
 */
namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class FeatureTo3DByAttribute : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order is the tool's positional order. to_height_field in slot 3 is the only slot
        /// the three-argument constructor leaves null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// Leaves all four slots null; the properties must be set before the tool is run.
        /// </summary>
        public FeatureTo3DByAttribute()
        {
            m_gpParameters = new object[4];
            // The directory lookup runs again for every instance; it is never cached across
            // instances.
            m_ToolboxDirectory = ResolveDirectory();
        }

        public FeatureTo3DByAttribute(object in_features, object out_feature_class, object height_field)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
            this.height_field = height_field;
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

        public object height_field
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

        public object to_height_field
        {
            get
            {
                return m_gpParameters[3];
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
                return "FeatureTo3DByAttribute";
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
                // Hands out the array itself, so changes made through it and through the
                // properties affect the same storage.
                return m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Kept when the config file is absent or holds no configuration/toolbox element.
            string directory = @"[SYSTEMTOOLBOXLOCATION]";

            // The config path is the assembly's full path with ".config" appended, for example
            // Tools.dll becomes Tools.dll.config.
            string toolboxLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            System.IO.FileInfo toolboxPath = new System.IO.FileInfo(toolboxLocation);

            if (toolboxPath.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // A null resolver stops the loader from pulling in external resources named in the
                // file.
                xmlDoc.XmlResolver = null;

                xmlDoc.Load(toolboxLocation);
                System.Xml.XmlNode directoryName = xmlDoc.SelectSingleNode(@"configuration/toolbox");

                // A toolbox element without a directory attribute makes the indexer return null,
                // so reading Value throws.
                if (directoryName != null)
                    directory = directoryName.Attributes[@"directory"].Value;
            }

            return directory;
        }
    }
}
