/*
 * Holds the three positional arguments of the LoadMaCatalog tool in slots 0 to 2: input table,
 * input data folder and a derived table. The two-argument constructor sets the first two and
 * leaves derived_table null. Each property reads or writes its slot in the array that
 * ParameterInfo returns, and ResolveDirectory supplies the initial ToolboxDirectory.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{
    public class LoadMaCatalog : IGPProcess
    {
        /// <summary>
        /// Three slots, indexed by the properties below.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public LoadMaCatalog()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public LoadMaCatalog(object input_table, object input_data_folder)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.input_table = input_table;
            this.input_data_folder = input_data_folder;
        }

        public object input_table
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

        public object input_data_folder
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
        /// Neither constructor sets slot 2, so it stays null unless assigned.
        /// </summary>
        public object derived_table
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
        /// <summary>
        /// Settable, so a caller can replace the config-derived directory before passing the object
        /// on.
        /// </summary>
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
                return "LoadMaCatalog";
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

        /// <summary>
        /// Appends ".config" to the assembly's location. If that file has a configuration/toolbox
        /// element, it returns the element's directory attribute; otherwise it returns the default
        /// literal.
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
                doc.XmlResolver = null;
                // Malformed XML in the config file makes Load throw, and the constructor throws
                // with it.
                doc.Load(path);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                if (node != null)
                    toolboxLocation = node.Attributes["directory"].Value;
            }

            return toolboxLocation;
        }
    }
}
