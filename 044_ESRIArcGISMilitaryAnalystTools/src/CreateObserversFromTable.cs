/*
 * Collects the five positional arguments of the CreateObserversFromTable tool in slots 0 to 4:
 * input table, output workspace, output feature class name, spatial reference and output feature
 * class. The three-argument constructor fills slots 0 to 2 and leaves Spatial_Reference and
 * Output_feature_class null. The properties read and write the array in place. ParameterInfo
 * returns that same array for the geoprocessor to read by position, alongside the fixed toolbox
 * and tool names and the directory found by ResolveDirectory.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{
    public class CreateObserversFromTable : IGPProcess
    {
        /// <summary>
        /// Slot order must stay aligned with the property indices below. Adding a parameter means
        /// growing the array size in both constructors as well.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CreateObserversFromTable()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public CreateObserversFromTable(object Input_table, object Output_workspace, string Output_feature_class_name)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_table = Input_table;
            this.Output_workspace = Output_workspace;
            this.Output_feature_class_name = Output_feature_class_name;
        }

        public object Input_table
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

        public object Output_workspace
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

        /// <summary>
        /// Uses as, so an unset slot or a non-string value gives null.
        /// </summary>
        public string Output_feature_class_name
        {
            get
            {
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        /// <summary>
        /// Both constructors leave slot 3 null.
        /// </summary>
        public object Spatial_Reference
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

        public object Output_feature_class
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
                return "Military Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "CreateObserversFromTable";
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
                if (node != null)
                    toolboxLocation = node.Attributes["directory"].Value;
            }

            return toolboxLocation;
        }
    }
}
