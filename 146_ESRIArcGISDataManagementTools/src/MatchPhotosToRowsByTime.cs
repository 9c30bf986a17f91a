/*
 * Packages the eight arguments of the MatchPhotosToRowsByTime tool into a positional object array,
 * exposed by ParameterInfo under IGPProcess. Folder, table, time field and output table fill
 * indices 0 to 3. Then come the unmatched photos table, the attachment option, and the two
 * double-valued settings Time_Tolerance and Clock_Offset at 6 and 7. Each constructor allocates
 * the array before ResolveDirectory reads the assembly's .config file for a toolbox directory.
 * ToolName, ToolboxName and Alias return constants naming the tool.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;
using System.IO;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class MatchPhotosToRowsByTime : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Data Members

        /// <summary>
        /// Eight slots; the double properties unbox from here, so their slots need boxed Double
        /// values.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #endregion

        #region Constructor

        public MatchPhotosToRowsByTime()
        {
            m_gpParameters = new object[8];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// All four arguments are object-typed, including Time_Field, and fill slots 0 to 3; slots
        /// 4 to 7 stay null.
        /// </summary>
        public MatchPhotosToRowsByTime(object Input_Folder, object Input_Table, object Time_Field, object Output_Table)
        {
            m_gpParameters = new object[8];
            //Initial parameters obtained from Configuration File
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_Folder = Input_Folder;
            this.Input_Table = Input_Table;
            this.Time_Field = Time_Field;
            this.Output_Table = Output_Table;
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
        ///<summary>Input Table</summary>
        public object Input_Table
        {
            get
            { return m_gpParameters[1]; }
            set
            { m_gpParameters[1] = value; }
        }
        ///<summary>Time Field</summary>
        public object Time_Field
        {
            // Stored as object, so a field name string or any other value passes through
            // unchecked.
            get
            { return m_gpParameters[2]; }
            set
            { m_gpParameters[2] = value; }
        }
        ///<summary>Output Table</summary>
        public object Output_Table
        {
            get
            { return m_gpParameters[3]; }
            set
            { m_gpParameters[3] = value; }
        }
        ///<summary>Unmatched Photos Table</summary>
        public object Unmatched_Photos_Table
        {
            get
            { return m_gpParameters[4]; }
            set
            { m_gpParameters[4] = value; }
        }
        ///<summary>Add Photos As Attachments</summary>
        public string Add_Photos_As_Attachments
        {
            get
            { return m_gpParameters[5] as string; }
            set
            { m_gpParameters[5] = value; }
        }
        ///<summary>Time Tolerance</summary>
        public double Time_Tolerance
        {
            // Reading this before a value is set throws NullReferenceException, because slot 6
            // starts null.
            get
            { return (double)m_gpParameters[6]; }
            set
            { m_gpParameters[6] = value; }
        }
        ///<summary>Clock Offset</summary>
        public double Clock_Offset
        {
            // An int such as 5 placed here through ParameterInfo makes this cast throw
            // InvalidCastException; the setter always boxes a double, such as 5.0.
            get
            { return (double)m_gpParameters[7]; }
            set
            { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// Gets and sets the Toolbox Directory
        /// </summary>
        public string ToolboxDirectory
        {
            // Holds the result of ResolveDirectory from construction until a caller overrides it.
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
            get { return "MatchPhotosToRowsByTime"; }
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
                // Returns the backing array rather than a copy, so it reflects every property set
                // so far.
                return m_gpParameters;
            }
        }
        private string ResolveDirectory()
        {
            string toolboxDir = "[SYSTEMTOOLBOXLOCATION]";

            // The path is the assembly location plus .config: Tools.dll maps to Tools.dll.config
            // in the same folder.
            string xmlConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

             if (new FileInfo(xmlConfigFile).Exists)
             {
                  XmlDocument xmlDoc = new XmlDocument();
                  // With a null resolver, Load reads only this file and does not pull in external
                  // DTDs or entities.
                  xmlDoc.XmlResolver = null;

                  xmlDoc.Load(xmlConfigFile);

                  XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");

                  if (toolboxNode != null )
                      toolboxDir = toolboxNode.Attributes["directory"].Value;
             }
             // Returns either the directory attribute's text or the default literal; a malformed
             // file makes Load throw instead.
             return toolboxDir;

        }

        #endregion
    }
}
