/*
 * Wraps one LocateOutliers run as ten positional parameters held in an object array. Named
 * properties read and write fixed slots; string flags use "as" casts, while numeric ones unbox
 * directly. The IGPProcess members expose the array with the toolbox file, tool name and alias,
 * and construction resolves the toolbox directory from an optional .config file next to the
 * assembly.
 */
namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class LocateOutliers : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Ten slots: the surface and output in 0 and 1, string switches in 2 and 5, doubles in 3,
        /// 4 and 6 to 8, and an int in 9.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public LocateOutliers()
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only slots 0 and 1 are filled. The eight optional slots stay null, and any double or int
        /// getter read before its setter throws.
        /// </summary>
        public LocateOutliers(object in_surface, object out_feature_class)
        {
            m_gpParameters = new object[10];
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

        public string apply_hard_limit
        {
            get
            {
                // Returns null if the slot is unset or holds a non-string.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public double absolute_z_min
        {
            get
            {
                // Unboxing a null slot throws a NullReferenceException. Slots 4 and 6 to 8 share
                // this behavior.
                return (double)m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public double absolute_z_max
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

        public string apply_comparison_filter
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

        public double z_tolerance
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

        public double slope_tolerance
        {
            get
            {
                return (double)m_gpParameters[7];
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        public double exceed_tolerance_ratio
        {
            get
            {
                return (double)m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }

        public int outlier_cap
        {
            get
            {
                // A direct int unbox: it throws on null, and on a value boxed as another numeric
                // type, such as a double stored through ParameterInfo.
                return (int)m_gpParameters[9];
            }
            set
            {
                m_gpParameters[9] = value;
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
                return "LocateOutliers";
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
                // The backing array itself, so edits made through it reach the typed getters,
                // including the unboxing casts.
                return m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Used when the config file is missing or has no toolbox element.
            string directory = @"[SYSTEMTOOLBOXLOCATION]";

            // For example, Tools.dll is paired with Tools.dll.config in the same folder.
            string toolboxLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            System.IO.FileInfo toolboxPath = new System.IO.FileInfo(toolboxLocation);

            if (toolboxPath.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // Blocks external DTD and entity resolution while loading.
                xmlDoc.XmlResolver = null;

                // A parse failure throws here and escapes the constructor.
                xmlDoc.Load(toolboxLocation);
                System.Xml.XmlNode directoryName = xmlDoc.SelectSingleNode(@"configuration/toolbox");

                // Requires a directory attribute on the first configuration/toolbox element,
                // otherwise reading Value throws.
                if (directoryName != null)
                    directory = directoryName.Attributes[@"directory"].Value;
            }

            return directory;
        }
    }
}
