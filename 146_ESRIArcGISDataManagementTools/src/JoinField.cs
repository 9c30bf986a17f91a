namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// The Join Field tool adds fields from one table to another when the tables have a one-to-one relationship or a many-to-one relationship. The tables are joined based on a common attribute contained in each table. You can change the field name for any field being transferred to the input.
    /// </summary>
    public class JoinField : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Six slots: the four required join inputs first, then the field list and the derived
        /// output view.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// The Join Field tool adds fields from one table to another when the tables have a one-to-one relationship or a many-to-one relationship. The tables are joined based on a common attribute contained in each table. You can change the field name for any field being transferred to the input.
        /// </summary>
        public JoinField()
        {
            // Length six matches the tool's parameters; fields and out_layer_or_view start as
            // null.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The Join Field tool adds fields from one table to another when the tables have a one-to-one relationship or a many-to-one relationship. The tables are joined based on a common attribute contained in each table. You can change the field name for any field being transferred to the input.
        /// </summary>
        /// <param name="in_data">Input Table (required)
        ///
        /// The table or feature class to which attributes will be added.</param>
        /// <param name="in_field">Input Join Field (required)
        ///
        /// Field in the input table on which the join will be based.</param>
        /// <param name="join_table">Join Table (required)
        ///
        /// The table that contains the attributes to join to the table.</param>
        /// <param name="join_field">Join Table Field (required)
        ///
        /// The common field in the join table that will be used to match each record in the input table. If the join field in the join table uses a value such as A, B, C, and so on, that directly corresponds to the values that are being used as join field values (and can be used to match a relationship value in a related table), use the RELATE option to join records instead.</param>
        public JoinField(object in_data, 
            object in_field, 
            object join_table, 
            object join_field)
        {
            // Same layout as the parameterless constructor, so property indexes stay valid.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            // The four required arguments land in slots 0 to 3 in this exact order, which must
            // match the tool's order of input, input field, join table, join field.
            this.in_data = in_data;
            this.in_field = in_field;
            this.join_table = join_table;
            this.join_field = join_field;
        }

        /// <summary>
        /// Input Table (required)
        ///
        /// The table or feature class to which attributes will be added.
        /// </summary>
        public object in_data 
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
        /// Input Join Field (required)
        ///
        /// Field in the input table on which the join will be based.
        /// </summary>
        public object in_field 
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
        /// Join Table (required)
        ///
        /// The table that contains the attributes to join to the table.
        /// </summary>
        public object join_table 
        { 
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        /// <summary>
        /// Join Table Field (required)
        ///
        /// The common field in the join table that will be used to match each record in the input table. If the join field in the join table uses a value such as A, B, C, and so on, that directly corresponds to the values that are being used as join field values (and can be used to match a relationship value in a related table), use the RELATE option to join records instead.
        /// </summary>
        public object join_field 
        { 
            get
            {
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>
        /// Transfer Fields (optional)
        ///
        /// List of the fields in the join table that will be added to the input table, as well as the corresponding output field names. The name of the field in the join table is used if a different name is not entered. If all fields are transferred, the ALL option is set. If no fields are specified, then no fields are transferred.
        ///
        /// If the ALL option is left blank, then use the built-in dialog box to specify:
        ///
        /// The field in the join table associated with each field in the join table.
        ///
        /// The name of the output field in the input table. The field name can be changed here if desired. The default names is the name of the field from the join table.
        /// </summary>
        public object fields 
        { 
            get
            {
                // Returned as stored; an unset slot gives null rather than any default list.
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        /// <summary>
        /// Output Table View (derived)
        /// </summary>
        public object out_layer_or_view 
        { 
            get
            {
                // Slot 5 is derived by the tool; assigning it only changes the array passed along.
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        /// <summary>
        /// Sets the output toolbox directory
        /// </summary>
        public string ToolboxDirectory { get {return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;} }

        /// <summary>
        /// Gets the tool name
        /// </summary>
        public string ToolName { get {return "JoinField";}}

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
        private string ResolveDirectory()
        {
            // see if the config file exists
            string strDir = "[SYSTEMTOOLBOXLOCATION]";
            // The config file name is the full assembly path plus ".config".
            string strConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if(new System.IO.FileInfo(strConfigFile).Exists)
            {
                //check the config file for the system toolbox location
                System.Xml.XmlDocument xmlConfig = new System.Xml.XmlDocument();
                // External entity and DTD resolution is turned off for this load.
                xmlConfig.XmlResolver = null;
                // Malformed XML throws here and aborts construction.
                xmlConfig.Load(strConfigFile);
                System.Xml.XmlNode xmlVersionNode = xmlConfig.SelectSingleNode("configuration/toolbox") ;
                // A present element without a directory attribute makes the next line throw.
                if(xmlVersionNode != null)
                    strDir = xmlVersionNode.Attributes["directory"].Value;
            }
            return strDir;
        }
    }

}
