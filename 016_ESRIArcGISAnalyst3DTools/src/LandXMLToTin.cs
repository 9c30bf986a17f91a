/*
 * Models one LandXMLToTin run as five positional parameters in an object array. Named properties
 * index into the array, and IGPProcess exposes it together with the toolbox file, tool name and
 * alias. Each constructor resolves the toolbox directory from a .config file beside the executing
 * assembly before setting any parameters.
 */
namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class LandXMLToTin : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slots 0 to 2 are the inputs the three-argument constructor sets. tinnames and
        /// derived_tin_folder in slots 3 and 4 stay null until assigned.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public LandXMLToTin()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// tin_basename is typed as string here, and the stored value is read back through an "as
        /// string" cast.
        /// </summary>
        public LandXMLToTin(object in_landxml_path, object out_tin_folder, string tin_basename)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_landxml_path = in_landxml_path;
            this.out_tin_folder = out_tin_folder;
            this.tin_basename = tin_basename;
        }

        public object in_landxml_path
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

        public object out_tin_folder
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

        public string tin_basename
        {
            get
            {
                // Yields null if the slot is unset or was filled through ParameterInfo with a
                // non-string.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public object tinnames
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

        public object derived_tin_folder
        {
            get
            {
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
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
                return "LandXMLToTin";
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
                // Returns the live array, so external writes change what the properties report.
                return m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Kept when there is no config file or no configuration/toolbox element in it.
            string directory = @"[SYSTEMTOOLBOXLOCATION]";

            // For example, Tools.dll pairs with Tools.dll.config.
            string toolboxLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            System.IO.FileInfo toolboxPath = new System.IO.FileInfo(toolboxLocation);

            if (toolboxPath.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // Stops Load from fetching DTDs or entities the file points to.
                xmlDoc.XmlResolver = null;

                // Invalid XML throws here and the constructor fails with it.
                xmlDoc.Load(toolboxLocation);
                System.Xml.XmlNode directoryName = xmlDoc.SelectSingleNode(@"configuration/toolbox");

                // Only the first match is read, and it must have a directory attribute or Value
                // throws.
                if (directoryName != null)
                    directory = directoryName.Attributes[@"directory"].Value;
            }

            return directory;
        }
    }
}
