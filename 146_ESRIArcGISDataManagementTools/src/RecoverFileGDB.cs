namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// The Recover File GDB tool recovers data from a corrupted file geodatabase.
    /// </summary>
    public class RecoverFileGDB : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Four slots: input geodatabase, output location, output name, derived geodatabase.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// The Recover File GDB tool recovers data from a corrupted file geodatabase.
        /// </summary>
        public RecoverFileGDB()
        {
            // Length four matches the tool's parameters.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The Recover File GDB tool recovers data from a corrupted file geodatabase.
        /// </summary>
        /// <param name="input_file_gdb">Input File Geodatabase (required)
        ///
        /// The corrupt file geodatabase from which data will be recovered.</param>
        /// <param name="output_location">Output Location (required)
        ///
        /// The output location where the recovered file geodatabase will be created.</param>
        /// <param name="out_name">Output Name (required)
        ///
        /// Name of the output recovered file geodatabase.</param>
        public RecoverFileGDB(object input_file_gdb, 
            object output_location, 
            string out_name)
        {
            // Identical slot layout to the parameterless constructor.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.input_file_gdb = input_file_gdb;
            this.output_location = output_location;
            // out_name is stored as a string in slot 2; all three required inputs must be set in
            // this order.
            this.out_name = out_name;
        }

        /// <summary>
        /// Input File Geodatabase (required)
        ///
        /// The corrupt file geodatabase from which data will be recovered.
        /// </summary>
        public object input_file_gdb 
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

        /// <summary>
        /// Output Location (required)
        ///
        /// The output location where the recovered file geodatabase will be created.
        /// </summary>
        public object output_location 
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
        /// Output Name (required)
        ///
        /// Name of the output recovered file geodatabase.
        /// </summary>
        public string out_name 
        { 
            get
            {
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        /// <summary>
        /// Output File Geodatabase (derived)
        /// </summary>
        public object out_file_gdb 
        { 
            get
            {
                // Derived output; null until something fills it.
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// Sets the output toolbox directory
        /// </summary>
        public string ToolboxDirectory { get {return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;} }

        /// <summary>
        /// Gets the tool name
        /// </summary>
        public string ToolName { get {return "RecoverFileGDB";}}

        /// <summary>
        /// Gets the toolbox name
        /// </summary>
        public string ToolboxName { get {return "Data Management Tools.tbx";}}

        /// <summary>
        /// Retrieve the toolbox alias
        /// </summary>
        public string Alias { get {return "management";}}
        /// <summary>
        /// The parameter info
        /// </summary>
        public object[] ParameterInfo { get {return m_gpParameters;}}
        /// <summary>
        /// Resolves the toolbox directory from the config beside the assembly or returns the
        /// placeholder.
        /// </summary>
        private string ResolveDirectory()
        {
            // see if the config file exists
            string strDir = "[SYSTEMTOOLBOXLOCATION]";
            // E.g. C:\bin\Tools.dll maps to C:\bin\Tools.dll.config.
            string strConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if(new System.IO.FileInfo(strConfigFile).Exists)
            {
                //check the config file for the system toolbox location
                System.Xml.XmlDocument xmlConfig = new System.Xml.XmlDocument();
                // DTD and external entity resolution is off during the load.
                xmlConfig.XmlResolver = null;
                // Errors loading the file propagate from the constructor.
                xmlConfig.Load(strConfigFile);
                System.Xml.XmlNode xmlVersionNode = xmlConfig.SelectSingleNode("configuration/toolbox") ;
                // A toolbox element without a directory attribute throws on Value.
                if(xmlVersionNode != null)
                    strDir = xmlVersionNode.Attributes["directory"].Value;
            }
            return strDir;
        }
    }

}
