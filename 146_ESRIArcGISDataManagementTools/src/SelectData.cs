using System;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wraps one geoprocessing tool by keeping its three parameters in a fixed order in an array
    /// that is handed out as ParameterInfo.
    /// </summary>
    public class SelectData : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        // constructors
        public SelectData()
        {
            // The array length and the slot order (input, output, derived output) must match the
            // tool's parameter list, because the properties below read and write by position.
            m_gpParameters = new object[3];
            // The directory is resolved once, at construction; setting ToolboxDirectory afterwards
            // replaces it.
            m_ToolboxDirectory = ResolveDirectory();
        }

        public SelectData(object in_dataelement)
        : this()
        {
            this.in_dataelement = in_dataelement;
        }

        // properties
        public object in_dataelement { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }

        /// <summary>
        /// Reads back as null if anything other than a string was stored in this slot.
        /// </summary>
        public string out_dataelement { get { return m_gpParameters[1] as string; } set { m_gpParameters[1] = value; } }

        public object out_dataelement_derived { get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; } }

        #region IGPProcess Members

        // toolbox properties
        private object[] m_gpParameters;
        /// <summary>
        /// Returns the live array, so changes made through it are seen by the properties, and the
        /// reverse.
        /// </summary>
        public object[] ParameterInfo { get { return m_gpParameters; } }

        private string m_ToolboxDirectory;
        public string ToolboxDirectory { set { m_ToolboxDirectory = value; } get { return m_ToolboxDirectory; } }

        public string ToolboxName { get { return "Data Management Tools.tbx"; } }

        public string ToolName { get { return "SelectData"; } }

        public string Alias { get { return "management"; } }

        #endregion

        #region Helper Functions
        /// <summary>
        /// This function resolves the toolbox location to determine the parent directory.
        /// The toolbox directory is read from the assembly's .config file.
        /// If the toolbox directory does not appear in the .config, the default
        /// location (system toolbox location) is used.
        /// </summary>
        /// <returns>String of toolbox directory</returns>
        private string ResolveDirectory()
        {
            string toolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            Assembly assem = Assembly.GetExecutingAssembly();

            // The config file must sit next to the assembly and be named after it with ".config"
            // added.
            string configPath = assem.Location + ".config";

            FileInfo info = new FileInfo(configPath);
            if(info.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // No resolver, so DTDs and external entities named in the config file are not
                // fetched while loading.
                doc.XmlResolver = null;
                doc.Load(configPath);
                // Only the first configuration/toolbox element counts; if there are several, the
                // rest are ignored.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if(node != null)
                {
                    // Without a config file or a toolbox element, the default string set above is
                    // returned.
                    toolboxLocation = node.Attributes["directory"].Value;
                }
            }
            return toolboxLocation;
        }
        #endregion
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Holds two positional parameters: the candidate values and the value that is passed on.
    /// </summary>
    public class MergeBranch : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        // constructors
        public MergeBranch()
        {
            // Two slots, in the tool's order: in_values first, then out_value.
            m_gpParameters = new object[2];
            // Same lookup as in SelectData; each wrapper reads the config file again on its own.
            m_ToolboxDirectory = ResolveDirectory();
        }

        // properties
        public object in_values { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }

        public object out_value { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }

        #region IGPProcess Members

        // toolbox properties
        private object[] m_gpParameters;
        public object[] ParameterInfo { get { return m_gpParameters; } }

        private string m_ToolboxDirectory;
        public string ToolboxDirectory { set { m_ToolboxDirectory = value; } get { return m_ToolboxDirectory; } }

        public string ToolboxName { get { return "Data Management Tools.tbx"; } }

        public string ToolName { get { return "MergeBranch"; } }

        public string Alias { get { return "management"; } }

        #endregion

        #region Helper Functions
        /// <summary>
        /// This function resolves the toolbox location to determine the parent directory.
        /// The toolbox directory is read from the assembly's .config file.
        /// If the toolbox directory does not appear in the .config, the default
        /// location (system toolbox location) is used.
        /// </summary>
        /// <returns>String of toolbox directory</returns>
        private string ResolveDirectory()
        {
            string toolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            Assembly assem = Assembly.GetExecutingAssembly();

            string configPath = assem.Location + ".config";

            FileInfo info = new FileInfo(configPath);
            if(info.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configPath);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if(node != null)
                {
                    toolboxLocation = node.Attributes["directory"].Value;
                }
            }
            return toolboxLocation;
        }
        #endregion
    }
}
