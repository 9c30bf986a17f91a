/*
 * Holds the four parameters of one geoprocessing tool call in a fixed object array, with typed
 * properties reading and writing fixed slots. The tool is identified by constant toolbox, tool and
 * alias names, and the array is exposed through ParameterInfo. The toolbox directory is resolved
 * once, when the object is built, from an XML config file beside the running assembly.
 */
using System;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class CalculateValue : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        // constructors
        public CalculateValue()
        {
            // Slots 0 to 3 match the four properties below, and any slot that is never set stays
            // null.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Chains to this() so the array exists before slot 0 is written.
        /// </summary>
        public CalculateValue(object expression)
        : this()
        {
            this.expression = expression;
        }

        // properties
        public object expression { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }

        /// <summary>
        /// The as cast returns null if the slot holds a non-string value.
        /// </summary>
        public string code_block { get { return m_gpParameters[1] as string; } set { m_gpParameters[1] = value; } }

        public string data_type { get { return m_gpParameters[2] as string; } set { m_gpParameters[2] = value; } }

        public object value { get { return m_gpParameters[3]; } set { m_gpParameters[3] = value; } }

        #region IGPProcess Members

        // toolbox properties
        private object[] m_gpParameters;
        /// <summary>
        /// Returns the live array, so writes through it are seen by the properties.
        /// </summary>
        public object[] ParameterInfo { get { return m_gpParameters; } }

        private string m_ToolboxDirectory;
        public string ToolboxDirectory { set { m_ToolboxDirectory = value; } get { return m_ToolboxDirectory; } }

        public string ToolboxName { get { return "Data Management Tools.tbx"; } }

        public string ToolName { get { return "CalculateValue"; } }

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
            // Kept as the result when the config file or its toolbox node is absent.
            string toolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            Assembly assem = Assembly.GetExecutingAssembly();

            // For example, "Tools.dll" becomes "Tools.dll.config".
            string configPath = assem.Location + ".config";

            FileInfo info = new FileInfo(configPath);
            if(info.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, Load resolves no external resources.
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
