/*
 * Wraps one geoprocessing tool call as an IGPProcess. Three positional slots in an object array
 * hold the input table, the field name and the output table, and ParameterInfo hands out that same
 * array. Each constructor first sizes the array and then resolves the toolbox directory from an
 * XML config file beside the assembly, so every new instance reads that file. ToolboxName,
 * ToolName and Alias are fixed strings that identify the tool.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;
using System.IO;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class AddIncrementingIDField : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Data Members

        /// <summary>
        /// Slot order is fixed by index: 0 is the input table, 1 the field name and 2 the output
        /// table; unset slots stay null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #endregion

        #region Constructor

        public AddIncrementingIDField()
        {
            m_gpParameters = new object[3];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets only slot 0; field_name and out_table remain null until they are assigned.
        /// </summary>
        public AddIncrementingIDField(object in_table)
        {
            m_gpParameters = new object[3];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
            this.in_table = in_table;
        }
        #endregion

        #region Properties
        /// <summary>Input Table</summary>
        public object in_table
        {
            get
            { return m_gpParameters[0]; }
            set
            { m_gpParameters[0] = value; }
        }
        /// <summary>
        /// Field Name
        /// </summary>
        public string field_name
        {
            // Returns null both when the slot is unset and when it holds a non-string, because as
            // does not throw.
            get
            { return m_gpParameters[1] as string; }
            set
            { m_gpParameters[1] = value; }
        }
        /// <summary>Output Table</summary>
        public object out_table
        {
            get
            { return m_gpParameters[2]; }
            set
            { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Gets and sets the Toolbox Directory
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Gets the Toolbox Name that a tool should reside in
        /// </summary>
        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }
        /// <summary>
        /// Gets the ToolName
        /// </summary>
        public string ToolName
        {
            get { return "AddIncrementingIDField"; }
        }
        /// <summary>
        /// Gets the tool alias
        /// </summary>
        public string Alias
        {
            get { return "management"; }
        }
        /// <summary>
        /// Gets the parameter array for the tool
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Returns the live array rather than a copy, so writes through it show up in the
                // properties, and the reverse.
                return m_gpParameters;
            }
        }
        private string ResolveDirectory()
        {
            string toolboxDir = "[SYSTEMTOOLBOXLOCATION]";

            // The config path is the assembly's file path plus .config, so Tools.dll is paired
            // with Tools.dll.config.
            string xmlConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

             if (new FileInfo(xmlConfigFile).Exists)
             {
                  XmlDocument xmlDoc = new XmlDocument();
                  xmlDoc.XmlResolver = null;

                  xmlDoc.Load(xmlConfigFile);

                  XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");

                  // Only the first configuration/toolbox element counts; without one, the fallback
                  // literal is kept.
                  if (toolboxNode != null )
                      toolboxDir = toolboxNode.Attributes["directory"].Value;
             }
             return toolboxDir;

        }

        #endregion
    }
}
