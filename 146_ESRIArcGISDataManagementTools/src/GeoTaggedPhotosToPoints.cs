/*
 * Gathers the five arguments of the GeoTaggedPhotosToPoints tool into a positional object array,
 * returned by ParameterInfo as IGPProcess requires. Properties map the input folder, output
 * feature class, invalid photos table and two option strings to indices 0 through 4. Every
 * constructor sizes the array first and then sets ToolboxDirectory through ResolveDirectory, which
 * reads the assembly's .config file.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;
using System.IO;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class GeoTaggedPhotosToPoints : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Data Members

        /// <summary>
        /// Five slots; the index is the only link between a property and its position in the array.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #endregion

        #region Constructor

        public GeoTaggedPhotosToPoints()
        {
            m_gpParameters = new object[5];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The parameter names match the properties, so this.Input_Folder is needed to reach the
        /// property rather than the argument.
        /// </summary>
        public GeoTaggedPhotosToPoints(object Input_Folder, object Output_Feature_Class)
        {
            m_gpParameters = new object[5];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_Folder = Input_Folder;
            // Slots 2 to 4 remain null after this constructor.
            this.Output_Feature_Class = Output_Feature_Class;
        }
        #endregion

        #region Properties
        ///<summary>Input Folder</summary>
        public object Input_Folder
        {
            get
            { return m_gpParameters[0]; }
            set
            { m_gpParameters[0] = value; }
        }
        ///<summary>Output Feature Class</summary>
        public object Output_Feature_Class
        {
            get
            { return m_gpParameters[1]; }
            set
            { m_gpParameters[1] = value; }
        }
        ///<summary>Invalid Photos Table</summary>
        public object Invalid_Photos_Table
        {
            get
            { return m_gpParameters[2]; }
            set
            { m_gpParameters[2] = value; }
        }
        ///<summary>Include Non-GeoTagged Photos?</summary>
        public string Include_Non_GeoTagged_Photos
        {
            // Held as a string rather than a bool; the value is passed on as given, with no check
            // here.
            get
            { return m_gpParameters[3] as string; }
            set
            { m_gpParameters[3] = value; }
        }
        ///<summary>Add Photos As Attachments?</summary>
        public string Add_Photos_As_Attachments
        {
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
            // Can be set after construction, so a caller can replace whatever ResolveDirectory
            // found; nothing in this class reads it again.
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
            get { return "GeoTaggedPhotosToPoints"; }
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
                // No copy is made: the caller gets the same array the properties write into.
                return m_gpParameters;
            }
        }
        private string ResolveDirectory()
        {
            string toolboxDir = "[SYSTEMTOOLBOXLOCATION]";

            // For example, an assembly at Tools.dll yields the config path Tools.dll.config beside
            // it.
            string xmlConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

             if (new FileInfo(xmlConfigFile).Exists)
             {
                  XmlDocument xmlDoc = new XmlDocument();
                  // With no resolver, references to external DTDs or entities are not fetched
                  // during Load.
                  xmlDoc.XmlResolver = null;

                  xmlDoc.Load(xmlConfigFile);

                  // Returns null when the root is not configuration or it has no toolbox child,
                  // which leaves the default in place.
                  XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");

                  if (toolboxNode != null )
                      toolboxDir = toolboxNode.Attributes["directory"].Value;
             }
             return toolboxDir;

        }

        #endregion
    }
}
