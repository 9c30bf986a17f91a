/*
 * Stores the thirteen parameters of one SurfaceDifference run in an object array. Named properties
 * read and write fixed positions, with doubles unboxed directly and strings read with "as". The
 * IGPProcess members return the array together with the toolbox file, tool name and alias. Each
 * constructor resolves the toolbox directory from a .config file next to the executing assembly
 * before any parameter is assigned.
 */
namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class SurfaceDifference : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Thirteen slots. Slots 0 to 2 are the two surfaces and the output feature class; slots 3
        /// to 12 are optional and stay null unless set.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public SurfaceDifference()
        {
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2. The optional raster, TIN folder and basename, methods, extent and
        /// boundary remain null.
        /// </summary>
        public SurfaceDifference(object in_surface, object in_reference_surface, object out_feature_class)
        {
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_surface = in_surface;
            this.in_reference_surface = in_reference_surface;
            this.out_feature_class = out_feature_class;
        }

        public object in_surface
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

        public object in_reference_surface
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

        public object out_feature_class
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

        public double pyramid_level_resolution
        {
            get
            {
                // Unboxes slot 3 directly, so an unset slot throws a NullReferenceException. Slots
                // 4 and 6 behave the same way.
                return (double)m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public double reference_pyramid_level_resolution
        {
            get
            {
                return (double)m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        public object out_raster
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

        public double raster_cell_size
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

        public object out_tin_folder
        {
            get
            {
                return m_gpParameters[7];
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        public string out_tin_basename
        {
            get
            {
                // Returns null when the slot is unset or holds a non-string; method and
                // reference_method follow the same rule.
                return m_gpParameters[8] as string;
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }

        public string method
        {
            get
            {
                return m_gpParameters[9] as string;
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }

        public string reference_method
        {
            get
            {
                return m_gpParameters[10] as string;
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }

        public object extent
        {
            get
            {
                // Typed as object, so whatever value is assigned is stored and passed on as is.
                return m_gpParameters[11];
            }
            set
            {
                m_gpParameters[11] = value;
            }
        }

        public object boundary
        {
            get
            {
                return m_gpParameters[12];
            }
            set
            {
                m_gpParameters[12] = value;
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
                return "SurfaceDifference";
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
                // The array instance itself, so writes through it are seen by all thirteen
                // properties.
                return m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Returned when there is no config file or no configuration/toolbox element.
            string directory = @"[SYSTEMTOOLBOXLOCATION]";

            // For example, Tools.dll is paired with Tools.dll.config in the same directory.
            string toolboxLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            System.IO.FileInfo toolboxPath = new System.IO.FileInfo(toolboxLocation);

            if (toolboxPath.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // Stops the document from fetching external DTDs or entities.
                xmlDoc.XmlResolver = null;

                // A malformed config file throws here, and construction fails.
                xmlDoc.Load(toolboxLocation);
                System.Xml.XmlNode directoryName = xmlDoc.SelectSingleNode(@"configuration/toolbox");

                // Only the first matching element is consulted. Its directory attribute must
                // exist, or reading Value throws.
                if (directoryName != null)
                    directory = directoryName.Attributes[@"directory"].Value;
            }

            return directory;
        }
    }
}
