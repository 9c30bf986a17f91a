/*
 * Carries the six positional arguments of the HiLoByExtent tool in slots 0 to 5. These are the
 * input surface, input extent, output workspace, output feature class name, a highest/lowest
 * choice string and the output feature class. The five-argument constructor fills slots 0 to 4
 * through the properties, and Output_feature_class stays null. The properties read and write the
 * shared array directly. ParameterInfo returns that array as is, together with the fixed toolbox
 * name, tool name and alias.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{
    public class HiLoByExtent : IGPProcess
    {
        /// <summary>
        /// Six slots in argument order. The array length in the constructors must cover the highest
        /// index used, which is 5.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public HiLoByExtent()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Each argument lands in its fixed slot through its property; no value is checked.
        /// </summary>
        public HiLoByExtent(object Input_surface, object Input_extent, object Output_workspace, string Output_feature_class_name, string Highest_point___Lowest_point)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_surface = Input_surface;
            this.Input_extent = Input_extent;
            this.Output_workspace = Output_workspace;
            this.Output_feature_class_name = Output_feature_class_name;
            this.Highest_point___Lowest_point = Highest_point___Lowest_point;
        }

        public object Input_surface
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

        public object Input_extent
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

        public object Output_workspace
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

        public string Output_feature_class_name
        {
            get
            {
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public string Highest_point___Lowest_point
        {
            get
            {
                // Returns null if the slot is unset or holds a non-string.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        /// <summary>
        /// The constructors do not set this slot, so it is null until assigned.
        /// </summary>
        public object Output_feature_class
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
                return "Military Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "HiLoByExtent";
            }
        }

        public string Alias
        {
            get
            {
                return "ma";
            }
        }

        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            string toolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            System.Reflection.Assembly assy = System.Reflection.Assembly.GetExecutingAssembly();
            string path = assy.Location + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(path);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                // Without this element the default is kept. With it, the directory attribute must
                // be present, because its Value is read directly.
                if (node != null)
                    toolboxLocation = node.Attributes["directory"].Value;
            }

            return toolboxLocation;
        }
    }
}
