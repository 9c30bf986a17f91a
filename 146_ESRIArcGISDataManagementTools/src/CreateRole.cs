/*
 * Packages the arguments for a role tool in the data management toolbox behind IGPProcess. A
 * five-slot object array stores the database connection, role, grant or revoke choice, user name
 * and result, and ParameterInfo exposes that array directly. Each constructor allocates the array
 * before calling ResolveDirectory, which reads the toolbox directory from the assembly's .config
 * file or keeps a fixed default. The two-argument constructor fills slots 0 and 1 only.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;
using System.IO;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class CreateRole : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Data Members

        /// <summary>
        /// The index decides the position, so a property that wrote the wrong index would shift
        /// values in the array the caller receives.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves all five slots null; callers set the properties afterward.
        /// </summary>
        public CreateRole()
        {
            m_gpParameters = new object[5];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
        }

        public CreateRole(object input_database, string role)
        {
            m_gpParameters = new object[5];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
            // Assignment goes through the properties, so the values land in slots 0 and 1 of the
            // array allocated above.
            this.input_database = input_database;
            this.role = role;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Database Connection
        /// </summary>
        public object input_database
        {
            get
            { return m_gpParameters[0]; }
            set
            { m_gpParameters[0] = value; }
        }
        /// <summary>
        /// Role ID
        /// </summary>
        public string role
        {
            get
            { return m_gpParameters[1] as string; }
            set
            { m_gpParameters[1] = value; }
        }
        /// <summary>
        /// Grant or Revoke
        /// </summary>
        public string grant_revoke
        {
            get
            { return m_gpParameters[2] as string; }
            set
            { m_gpParameters[2] = value; }
        }
        /// <summary>
        /// User Name
        /// </summary>
        public string user_name
        {
            get
            { return m_gpParameters[3] as string; }
            set
            { m_gpParameters[3] = value; }
        }
        /// <summary>
        /// Result
        /// </summary>
        public string out_result
        {
            // out_result is a settable slot like the others; nothing in this class fills it, so it
            // reads null unless a value is assigned to it or written into ParameterInfo.
            get
            { return m_gpParameters[4] as string; }
            set
            { m_gpParameters[4] = value; }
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
            get { return "CreateRole"; }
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
                return m_gpParameters;
            }
        }
        private string ResolveDirectory()
        {
            string toolboxDir = "[SYSTEMTOOLBOXLOCATION]";

            string xmlConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

             if (new FileInfo(xmlConfigFile).Exists)
             {
                  XmlDocument xmlDoc = new XmlDocument();
                  // With XmlResolver cleared, Load does not fetch DTDs or other external resources
                  // that the config file references.
                  xmlDoc.XmlResolver = null;

                  xmlDoc.Load(xmlConfigFile);

                  XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");

                  // If the toolbox element lacks a directory attribute, the indexer yields null
                  // and reading Value throws NullReferenceException out of the constructor.
                  if (toolboxNode != null )
                      toolboxDir = toolboxNode.Attributes["directory"].Value;
             }
             return toolboxDir;

        }

        #endregion
    }
}
