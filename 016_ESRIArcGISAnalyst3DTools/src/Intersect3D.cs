/*
 * Represents one Intersect3D run as four positional parameters stored in an object array, exposed
 * both through named properties and, via IGPProcess, as the raw array with the toolbox file, tool
 * name and alias. Construction resolves the toolbox directory from a .config file next to the
 * executing assembly, falling back to a fixed literal.
 */
namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class Intersect3D : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order is positional: the optional second input sits in slot 2, after the output in
        /// slot 1, so reordering properties would not change what the tool receives.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Intersect3D()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only slots 0 and 1 are filled. in_feature_class_2 and output_geometry_type stay null
        /// until assigned.
        /// </summary>
        public Intersect3D(object in_feature_class_1, object out_feature_class)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_feature_class_1 = in_feature_class_1;
            this.out_feature_class = out_feature_class;
        }

        public object in_feature_class_1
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

        public object in_feature_class_2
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

        public string output_geometry_type
        {
            get
            {
                // Null when unset or when the slot holds a non-string.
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
                return "Intersect3D";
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
                // Exposes the backing array directly; writes through it bypass the typed setters
                // but remain visible to them.
                return m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Used when no config file exists or no toolbox element is found in it.
            string directory = @"[SYSTEMTOOLBOXLOCATION]";

            // For example, Tools.dll is paired with Tools.dll.config in the same folder.
            string toolboxLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            System.IO.FileInfo toolboxPath = new System.IO.FileInfo(toolboxLocation);

            if (toolboxPath.Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // Clearing the resolver keeps the load from reaching out to external resources
                // referenced in the XML.
                xmlDoc.XmlResolver = null;

                xmlDoc.Load(toolboxLocation);
                System.Xml.XmlNode directoryName = xmlDoc.SelectSingleNode(@"configuration/toolbox");

                // Requires a directory attribute on the element; without it the indexer returns
                // null and Value throws.
                if (directoryName != null)
                    directory = directoryName.Attributes[@"directory"].Value;
            }

            return directory;
        }
    }
}
