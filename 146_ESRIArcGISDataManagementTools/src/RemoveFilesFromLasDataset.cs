namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// The Remove Files from LAS Dataset tool can be used to remove LAS files from an existing LAS dataset.
    /// </summary>
    public class RemoveFilesFromLasDataset : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Four slots: LAS dataset, files, surface constraints, derived dataset.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// The Remove Files from LAS Dataset tool can be used to remove LAS files from an existing LAS dataset.
        /// </summary>
        public RemoveFilesFromLasDataset()
        {
            // Length four matches the tool.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The Remove Files from LAS Dataset tool can be used to remove LAS files from an existing LAS dataset.
        /// </summary>
        /// <param name="in_las_dataset">Input LAS Dataset (required)
        ///
        /// The input LAS dataset from which files will be removed.</param>
        public RemoveFilesFromLasDataset(object in_las_dataset)
        {
            // Same four-slot layout in both constructors.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            // Files and constraints stay null unless set.
            this.in_las_dataset = in_las_dataset;
        }

        /// <summary>
        /// Input LAS Dataset (required)
        ///
        /// The input LAS dataset from which files will be removed.
        /// </summary>
        public object in_las_dataset 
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
        /// Input Files (optional)
        ///
        /// The list of paths pointing to LAS files on disk that will be removed from the LAS dataset.
        /// </summary>
        public object in_files 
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
        /// Surface Constraints (optional)
        ///
        /// The list of feature classes containing features that constrain the triangulation of the LAS dataset. When LAS files are removed from the LAS dataset, the surface constraints associated with those LAS files will be removed.
        /// </summary>
        public object in_surface_constraints 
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
        /// Derived LAS Dataset (derived)
        /// </summary>
        public object derived_las_dataset 
        { 
            get
            {
                // Derived output; null until filled.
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
        public string ToolName { get {return "RemoveFilesFromLasDataset";}}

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
        /// Looks up the toolbox folder in the config beside the assembly, falling back to the
        /// placeholder.
        /// </summary>
        private string ResolveDirectory()
        {
            // see if the config file exists
            string strDir = "[SYSTEMTOOLBOXLOCATION]";
            // Built as the assembly path plus ".config".
            string strConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if(new System.IO.FileInfo(strConfigFile).Exists)
            {
                //check the config file for the system toolbox location
                System.Xml.XmlDocument xmlConfig = new System.Xml.XmlDocument();
                // DTD and external entity resolution is disabled.
                xmlConfig.XmlResolver = null;
                // Malformed XML throws out of the constructor.
                xmlConfig.Load(strConfigFile);
                System.Xml.XmlNode xmlVersionNode = xmlConfig.SelectSingleNode("configuration/toolbox") ;
                // A found element lacking directory throws on Value.
                if(xmlVersionNode != null)
                    strDir = xmlVersionNode.Attributes["directory"].Value;
            }
            return strDir;
        }
    }

}
