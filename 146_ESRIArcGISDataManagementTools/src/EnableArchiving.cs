using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;
using System.IO;

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wraps the EnableArchiving tool; two parameters, input then output.
    /// </summary>
    public class EnableArchiving : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Data Members

        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #endregion

        #region Constructor

        public EnableArchiving()
        {
            // Two slots; the output slot stays null unless set.
            m_gpParameters = new object[2];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets only the input dataset.
        /// </summary>
        public EnableArchiving(object in_dataset)
        {
            m_gpParameters = new object[2];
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
        /// <summary>Output Feature Class</summary>
        public object out_dataset
        {
            get
            { return m_gpParameters[1]; }
            set
            { m_gpParameters[1] = value; }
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
            get { return "EnableArchiving"; }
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
                // Returns the live array, not a copy.
                return m_gpParameters;
            }
        }
        /// <summary>
        /// Uses the config file's toolbox directory when present, otherwise the placeholder text.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxDir = "[SYSTEMTOOLBOXLOCATION]";

            string xmlConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

             if (new FileInfo(xmlConfigFile).Exists)
             {
                  XmlDocument xmlDoc = new XmlDocument();
                  // Load does not resolve external entities or DTDs.
                  xmlDoc.XmlResolver = null;

                  xmlDoc.Load(xmlConfigFile);

                  XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");

                  // An element without the directory attribute throws NullReferenceException.
                  if (toolboxNode != null )
                      toolboxDir = toolboxNode.Attributes["directory"].Value;
             }
             return toolboxDir;

        }

        #endregion
    }
}
