/*
 * Wraps a geoprocessing tool as an IGPProcess. Its four parameters are kept in one positional
 * array, which ParameterInfo hands back, and typed properties read and write fixed slots in it.
 * Both constructors size that array and resolve the toolbox folder before any parameter is set,
 * and the second also fills the input and output slots. The folder comes from an optional XML
 * config file beside the executing assembly, with a placeholder string used otherwise.
 */
using ESRI.ArcGIS.Geoprocessor;


namespace ESRI.ArcGIS.SampleTools
{
    /// <summary>
    /// Geoprocessing tool wrapper that exports the datasets of one workspace
    /// into a geodatabase. <para/>
    /// Example: Convert a folder full of coverages into a FileGDB.
    /// </summary>
    public class WorkspaceToGeodatabase : IGPProcess
    {
        /// <summary>
        /// Slot order is 0 input, 1 output, 2 config keyword and 3 derived output. ParameterInfo
        /// exposes this same array, so these indexes are the parameter order.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public WorkspaceToGeodatabase()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public WorkspaceToGeodatabase(
            object Input_Workspace,
            object Output_Geodatabase)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_Workspace = Input_Workspace;
            this.Output_Geodatabase = Output_Geodatabase;
        }

        #region IGPProcess members
        /// <summary>
        /// Gets or sets the Input_Workspace parameter.
        /// </summary>
        public object Input_Workspace
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Gets or sets the Output_Geodatabase parameter.
        /// </summary>
        public object Output_Geodatabase
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Gets or sets the ConfigKeyword parameter.
        /// </summary>
        public string Config_Keyword
        {
            // The as cast gives null when slot 2 is unset or holds a value that is not a string.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Gets or sets the Derived_Output_Geodatabase parameter.
        /// </summary>
        public object Derived_Output_Geodatabase
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Samples.tbx"; }
        }

        public string ToolName
        {
            get { return "WorkspaceToGeodatabase"; }
        }

        public string Alias
        {
            get { return "samples"; }
        }

        public object[] ParameterInfo
        {
            // Returns the array itself rather than a copy, so writes through it show up in the
            // properties and the other way round.
            get { return m_gpParameters; }
        }
        #endregion

        private string ResolveDirectory()
        {          
            string _toolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]";
            // The config path is the assembly file path with ".config" appended, so Tools.dll
            // becomes Tools.dll.config.
            string _configurationFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(_configurationFile).Exists)
            {
                System.Xml.XmlDocument _doc = new System.Xml.XmlDocument();
                // Load throws if the file is not well-formed XML.
                _doc.Load(_configurationFile);

                System.Xml.XmlNode _toolboxNode = _doc.SelectSingleNode(@"configuration/toolbox");
                if (_toolboxNode != null)
                {
                    // Only a configuration/toolbox element replaces the placeholder, and it must
                    // carry a directory attribute.
                    _toolboxDirectory = _toolboxNode.Attributes["directory"].Value;
                }
            }
            return _toolboxDirectory;
        } 

    }
}
