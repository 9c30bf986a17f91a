/*
 * Collects the six parameters of one Intersect3DLineWithMultiPatch run in an object array. Named
 * properties read and write fixed positions, and the IGPProcess members expose the array along
 * with the toolbox file, tool name and alias. Each constructor resolves the toolbox directory from
 * an assembly-side .config file, so the lookup repeats for every instance.
 */
namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class Intersect3DLineWithMultiPatch : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slots 3 to 5 hold the output point and line feature classes and the intersection count;
        /// the two-argument constructor leaves them null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Intersect3DLineWithMultiPatch()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets the two inputs only. Neither output slot is filled, so both must be assigned
        /// separately if they are wanted.
        /// </summary>
        public Intersect3DLineWithMultiPatch(object in_line_features, object in_multipatch_features)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_line_features = in_line_features;
            this.in_multipatch_features = in_multipatch_features;
        }

        public object in_line_features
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

        public object in_multipatch_features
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

        public string join_attributes
        {
            get
            {
                // Null both when unset and when the slot holds a non-string.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public object out_point_feature_class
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

        public object out_line_feature_class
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

        public int out_intersection_count
        {
            get
            {
                // Unboxes slot 5 as an int, so a read while the slot is null throws a
                // NullReferenceException, and a read of a value boxed as another numeric type
                // throws InvalidCastException.
                return (int)m_gpParameters[5];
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
                return "Intersect3DLineWithMultiPatch";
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
                // The same array instance backs every property, so edits through either path are
                // shared.
                return m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Returned untouched if the config file is missing or lacks the toolbox element.
            string directory = @"[SYSTEMTOOLBOXLOCATION]";

            // Appends ".config" to the assembly's full path, for example Tools.dll becomes
            // Tools.dll.config.
            string toolboxLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            System.IO.FileInfo toolboxPath = new System.IO.FileInfo(toolboxLocation);

            if (toolboxPath.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // No resolver means no external DTD or entity fetches during Load.
                xmlDoc.XmlResolver = null;

                xmlDoc.Load(toolboxLocation);
                System.Xml.XmlNode directoryName = xmlDoc.SelectSingleNode(@"configuration/toolbox");

                // The first configuration/toolbox element must have a directory attribute, or
                // reading Value throws.
                if (directoryName != null)
                    directory = directoryName.Attributes[@"directory"].Value;
            }

            return directory;
        }
    }
}
