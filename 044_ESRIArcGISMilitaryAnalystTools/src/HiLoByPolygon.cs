/*
 * Carries the eight positional arguments of the HiLoByPolygon tool in slots 0 to 7. These are the
 * input polygons, input surface, output workspace, output feature class name, a highest/lowest
 * choice, the analysis grouping, a zone analysis field and the output feature class. The
 * four-argument constructor fills slots 0 to 3 only, so slots 4 to 7 stay null unless assigned.
 * String properties read with as, object properties pass values through unchanged, and
 * ParameterInfo returns the shared array that the properties write into.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{
    public class HiLoByPolygon : IGPProcess
    {
        /// <summary>
        /// Eight slots. Their positions are fixed by the property indices and must not be reordered
        /// in one place without the other.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public HiLoByPolygon()
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The highest/lowest choice, grouping and zone field are not constructor arguments here,
        /// so they stay null.
        /// </summary>
        public HiLoByPolygon(object Input_polygons, object Input_surface, object Output_workspace, string Output_feature_class_name)
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_polygons = Input_polygons;
            this.Input_surface = Input_surface;
            this.Output_workspace = Output_workspace;
            this.Output_feature_class_name = Output_feature_class_name;
        }

        public object Input_polygons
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

        public object Input_surface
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
                // Null when the slot is unset or holds a non-string value.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        public string Analysis_grouping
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

        /// <summary>
        /// Typed as object, so any value is stored and returned unchanged.
        /// </summary>
        public object Zone_analysis_field
        {
            get
            {
                return m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        public object Output_feature_class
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
                return "HiLoByPolygon";
            }
        }

        public string Alias
        {
            get
            {
                return "ma";
            }
        }

        /// <summary>
        /// Returns the live array, not a copy, so changes made through it show up in the
        /// properties.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Looks for "&lt;assembly location&gt;.config". If that file exists and has a
        /// configuration/toolbox element, the element's directory attribute is returned; otherwise
        /// the default literal is.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            System.Reflection.Assembly assy = System.Reflection.Assembly.GetExecutingAssembly();
            string path = assy.Location + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // The null resolver keeps the load from fetching external resources named in the
                // config file.
                doc.XmlResolver = null;
                doc.Load(path);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                if (node != null)
                    toolboxLocation = node.Attributes["directory"].Value;
            }

            return toolboxLocation;
        }
    }
}
