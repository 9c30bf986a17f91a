/*
 * Represents one SurfaceSlope run as seven positional parameters in an object array, reachable
 * through named properties and, via IGPProcess, as the raw array along with the toolbox file, tool
 * name and alias. The toolbox directory is resolved during construction from an optional .config
 * file beside the assembly, falling back to a fixed literal.
 */
namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class SurfaceSlope : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Seven slots: surface and output in 0 and 1, then units, class breaks table, slope field,
        /// z factor and pyramid level resolution.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public SurfaceSlope()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only slots 0 and 1 are set. The double getters for slots 5 and 6 throw if read before
        /// assignment.
        /// </summary>
        public SurfaceSlope(object in_surface, object out_feature_class)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_surface = in_surface;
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

        public string units
        {
            get
            {
                // Null if the slot is unset or was filled with a non-string through ParameterInfo.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public object class_breaks_table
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

        public string slope_field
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

        public double z_factor
        {
            get
            {
                // Direct unbox: a null slot throws a NullReferenceException, and a value boxed as
                // a non-double type throws InvalidCastException.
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
                return "SurfaceSlope";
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
                // Gives out the live backing array rather than a copy.
                return m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Used when the config file or its toolbox element cannot be found.
            string directory = @"[SYSTEMTOOLBOXLOCATION]";

            // For example, Tools.dll is looked up as Tools.dll.config.
            string toolboxLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            System.IO.FileInfo toolboxPath = new System.IO.FileInfo(toolboxLocation);

            if (toolboxPath.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // Disables external resource resolution during Load.
                xmlDoc.XmlResolver = null;

                xmlDoc.Load(toolboxLocation);
                System.Xml.XmlNode directoryName = xmlDoc.SelectSingleNode(@"configuration/toolbox");

                // Reading Value throws if the first toolbox element has no directory attribute.
                if (directoryName != null)
                    directory = directoryName.Attributes[@"directory"].Value;
            }

            return directory;
        }
    }
}
