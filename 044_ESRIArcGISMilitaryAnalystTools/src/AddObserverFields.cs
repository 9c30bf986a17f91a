/*
 * Packs the arguments for the AddObserverFields tool of "Military Analyst Tools.tbx" into a
 * two-slot object array that a geoprocessor reads by position through ParameterInfo. Slot 0 holds
 * the input feature class and slot 1 the output. Each property reads or writes its slot directly,
 * so a value set through a property shows up at once in ParameterInfo. Both constructors resolve
 * the toolbox directory from the assembly's config file before any property is set.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{
    public class AddObserverFields : IGPProcess
    {
        /// <summary>
        /// Positional argument array. Its length and slot order must match the tool's parameter
        /// list, because ParameterInfo hands it out by position.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public AddObserverFields()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets only the input. Output_Observers stays null unless it is assigned.
        /// </summary>
        public AddObserverFields(object Input_FeatureClass)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_FeatureClass = Input_FeatureClass;
        }

        public object Input_FeatureClass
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

        public object Output_Observers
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
                return "AddObserverFields";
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
        /// Returns the directory attribute of configuration/toolbox in "&lt;assembly
        /// location&gt;.config", or the literal default when the file or the element is absent. For
        /// example, Tools.dll is looked up as Tools.dll.config.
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
                doc.Load(path);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                if (node != null)
                    toolboxLocation = node.Attributes["directory"].Value;
            }

            return toolboxLocation;
        }
    }
}
