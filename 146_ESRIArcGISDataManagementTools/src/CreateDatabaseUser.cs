namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// The Create Database User tool creates a user for an Oracle database.( an older name for this tool is CreateOracleUser)
    /// </summary>
    public class CreateDatabaseUser : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Seven slots in tool order; the required user_name sits at index 2, after the optional
        /// authentication type.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// The Create Database User tool creates a user for an Oracle database.( an older name for this tool is CreateOracleUser)
        /// </summary>
        public CreateDatabaseUser()
        {
            // Length seven matches the tool's parameter list, including the output slot at index
            // 6.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The Create Database User tool creates a user for an Oracle database.( an older name for this tool is CreateOracleUser)
        /// </summary>
        /// <param name="input_database">Input Database (required)
        ///
        /// The database connection of the Oracle database where the user will be created. This database connection has to be of type Oracle.</param>
        /// <param name="user_name">User (required)
        ///
        /// The name of the user to create.</param>
        public CreateDatabaseUser(object input_database, 
            string user_name)
        {
            // Same seven-slot layout as the parameterless constructor.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            this.input_database = input_database;
            // Goes to slot 2, not 1: slot 1 is user_authentication_type, which this constructor
            // leaves null.
            this.user_name = user_name;
        }

        /// <summary>
        /// Input Database (required)
        ///
        ///The database connection of the Oracle database where the user will be created. This database connection has to be of type Oracle.
        /// </summary>
        public object input_database 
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
        /// User Authentication Type (optional)
        ///
        ///Specifies the authentication type, database password or operating system.
        ///
        ///DATABASE_AUTH—Database authentication will be used.
        ///OS_AUTH—Operating system authentication will be used.
        /// </summary>
        public string user_authentication_type 
        { 
            get
            {
                // Returns null both when unset and when a non-string was placed in the slot
                // through ParameterInfo.
                return m_gpParameters[1] as string;
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        /// <summary>
        /// User (required)
        ///
        ///The name of the user to create.
        /// </summary>
        public string user_name 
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
        /// User Password (optional)
        ///
        ///The database password of the user to create.
        /// </summary>
        public object user_password 
        { 
            get
            {
                // Typed as object, so the password is kept as whatever object is assigned, without
                // conversion.
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>
        /// Role (required)
        ///
        ///Specifies the role for the user being created.
        ///
        ///BASIC—Grant Basic, the default role for a database user
        ///DBA—Grant DBA (database administrator)
        ///SDE_TYPE—Grant the same role as that of the input database connection file's user.
        ///
        ///If this parameter is not specified, a role of basic will be assigned to the user.
        /// </summary>
        public string role 
        { 
            get
            {
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        /// <summary>
        /// Table Space (optional)
        ///
        ///The name of the table space to associate with the user being created. If you do not specify a table space for the user, the default SDE tablespace will be associated to the user. An error will be returned if sdetable is not the default table space of the database.
        /// </summary>
        public string tablespace_name 
        { 
            get
            {
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        /// <summary>
        /// Database Connection File (Output)
        ///
        /// The database connection file that was created by the tool.
        /// </summary>
        public string out_result 
        { 
            get
            {
                // Index 6 is the tool's output slot; it is null until something writes to it.
                return m_gpParameters[6] as string;
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        /// <summary>
        /// Sets the output toolbox directory
        /// </summary>
        public string ToolboxDirectory { get {return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;} }

        /// <summary>
        /// Gets the tool name
        /// </summary>
        public string ToolName { get {return "CreateDatabaseUser";}}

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
        /// Resolves the toolbox folder from the config file beside this assembly, defaulting to the
        /// placeholder.
        /// </summary>
        private string ResolveDirectory()
        {
            // see if the config file exists
            string strDir = "[SYSTEMTOOLBOXLOCATION]";
            // Example: D:\lib\Tools.dll is looked up as D:\lib\Tools.dll.config.
            string strConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if(new System.IO.FileInfo(strConfigFile).Exists)
            {
                //check the config file for the system toolbox location
                System.Xml.XmlDocument xmlConfig = new System.Xml.XmlDocument();
                // Prevents the XML loader from resolving DTDs or external references.
                xmlConfig.XmlResolver = null;
                // Load errors propagate out of the constructor.
                xmlConfig.Load(strConfigFile);
                System.Xml.XmlNode xmlVersionNode = xmlConfig.SelectSingleNode("configuration/toolbox") ;
                // The directory attribute must be present when the toolbox element is; otherwise
                // Value is read on null.
                if(xmlVersionNode != null)
                    strDir = xmlVersionNode.Attributes["directory"].Value;
            }
            return strDir;
        }
    }

}
