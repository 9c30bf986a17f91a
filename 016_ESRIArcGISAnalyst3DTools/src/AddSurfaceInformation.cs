/*
 * Wraps a single call of the AddSurfaceInformation tool as an object. Each typed property reads or
 * writes a fixed slot of a shared object array, and the IGPProcess members hand that same array to
 * the caller along with the toolbox file, tool name and alias. Both constructors size the array
 * and then resolve the toolbox directory from an optional XML file beside the executing assembly,
 * so every new instance reads the disk.
 */
namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class AddSurfaceInformation : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Nine slots in tool parameter order. Any slot never assigned stays null and is passed on
        /// as null.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Filled by ResolveDirectory during construction; after that only the ToolboxDirectory
        /// setter changes it.
        /// </summary>
        private string m_ToolboxDirectory;

        public AddSurfaceInformation()
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills only slots 0 to 2. The optional slots 3 to 8 stay null until their properties are
        /// set.
        /// </summary>
        public AddSurfaceInformation(object in_feature_class, object in_surface, object out_property)
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_feature_class = in_feature_class;
            this.in_surface = in_surface;
            this.out_property = out_property;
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

        public object in_surface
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

        public object out_property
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

        public string method
        {
            get
            {
                // "as" yields null both when the slot is unset and when it holds something other
                // than a string.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public double sample_distance
        {
            get
            {
                // Unboxes slot 4 directly, so reading it before any value is assigned throws a
                // NullReferenceException. The other double getters behave the same way.
                return (double)m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        public double z_factor
        {
            get
            {
                return (double)m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        public double pyramid_level_resolution
        {
            get
            {
                return (double)m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        public string noise_filtering
        {
            get
            {
                return m_gpParameters[7] as string;
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        public object output_feature_class
        {
            get
            {
                return m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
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
                return "AddSurfaceInformation";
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
                // Returns the live array rather than a copy, so a write through it shows up in the
                // typed properties and the reverse.
                return m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Returned unchanged when there is no config file or it has no configuration/toolbox
            // element.
            string directory = @"[SYSTEMTOOLBOXLOCATION]";

            // For example, an assembly loaded from Tools.dll is paired with Tools.dll.config in
            // the same folder.
            string toolboxLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            System.IO.FileInfo toolboxPath = new System.IO.FileInfo(toolboxLocation);

            if (toolboxPath.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // With the resolver cleared, Load does not fetch external DTDs or entities that
                // the file refers to.
                xmlDoc.XmlResolver = null;

                // A malformed file throws here, and the exception escapes the constructor.
                xmlDoc.Load(toolboxLocation);
                System.Xml.XmlNode directoryName = xmlDoc.SelectSingleNode(@"configuration/toolbox");

                // Only the first matching element counts. It must carry a directory attribute:
                // without one the indexer returns null and reading Value throws.
                if (directoryName != null)
                    directory = directoryName.Attributes[@"directory"].Value;
            }

            return directory;
        }
    }
}
