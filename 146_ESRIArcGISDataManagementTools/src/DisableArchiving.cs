using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;
using System.IO;

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wraps the DisableArchiving tool with three parameters in tool order.
    /// </summary>
    public class DisableArchiving : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Data Members

        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #endregion

        #region Constructor

        public DisableArchiving()
        {
            // The history option and output slots start null, so the tool's own default applies.
            m_gpParameters = new object[3];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only the dataset is set; preserve_history stays unset unless assigned.
        /// </summary>
        public DisableArchiving(object in_dataset)
        {
            m_gpParameters = new object[3];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
            this.in_dataset = in_dataset;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Geodatabase Table or Feature Class
        /// </summary>
        public object in_dataset
        {
            get
            { return m_gpParameters[0]; }
            set
            { m_gpParameters[0] = value; }
        }
        /// <summary>
        /// Whether to preserve the table's archive layer if it contains any historic data when archiving is disabled. FULL_HISTORY—Retain any previous archive information. This is the default. NO_HISTORY—Physically delete the archive layer.
        /// </summary>
        public string preserve_history
        {
            get
            { return m_gpParameters[1] as string; }
            set
            { m_gpParameters[1] = value; }
        }
        /// <summary>Output Feature Class</summary>
        public object out_dataset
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
            get { return "DisableArchiving"; }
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
                // Shares the internal array instead of copying it.
                return m_gpParameters;
            }
        }
        /// <summary>
        /// Reads configuration/toolbox from the assembly's config file, else keeps the placeholder
        /// text.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxDir = "[SYSTEMTOOLBOXLOCATION]";

            string xmlConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

             if (new FileInfo(xmlConfigFile).Exists)
             {
                  XmlDocument xmlDoc = new XmlDocument();
                  // No external entity or DTD resolution during Load.
                  xmlDoc.XmlResolver = null;

                  xmlDoc.Load(xmlConfigFile);

                  XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");

                  // A missing directory attribute throws instead of falling back.
                  if (toolboxNode != null )
                      toolboxDir = toolboxNode.Attributes["directory"].Value;
             }
             return toolboxDir;

        }

        #endregion
    }
}
