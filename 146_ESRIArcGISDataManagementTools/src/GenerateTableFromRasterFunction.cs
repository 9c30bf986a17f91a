using System;
using ESRI.ArcGIS.Geoprocessor;



namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wraps GenerateTableFromRasterFunction. The constructor fills slots 0 and 1, and
    /// raster_function_arguments at slot 2 is optional.
    /// </summary>
    public class GenerateTableFromRasterFunction : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary> 
        /// Constructor for the tool.
        /// </summary>
        public GenerateTableFromRasterFunction()
        {
            // Three slots match indexes 0 to 2 across both constructors.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <param name="raster_function">raster_function</param>
        /// <param name="out_table">out_table</param>
        public GenerateTableFromRasterFunction(object raster_function, 
            object out_table)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.raster_function = raster_function;
            this.out_table = out_table;
        }

        /// <summary>
        /// raster_function
        /// </summary>
        public object raster_function
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// out_table
        /// </summary>
        public object out_table
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// raster_function_arguments
        /// </summary>
        public object raster_function_arguments
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }


        /// <summary>
        /// Gets or sets the toolbox directory.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Gets the Toolbox name
        /// </summary>
        public string ToolboxName
        {
            get { return @"Data Management Tools.tbx"; }
        }

        /// <summary>
        /// Gets the tool name
        /// </summary>
        public string ToolName
        {
            get { return @"GenerateTableFromRasterFunction"; }
        }

        /// <summary>
        /// Gets the alias as a string.
        /// </summary>
        public string Alias
        {
            get { return @"management"; }
        }

        /// <summary>
        /// Retrieves the parameter info object from the class so that the values are accessible via their names.
        /// </summary>
        public object[] ParameterInfo
        {
            // This returns the live parameter array, not a copy.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory from the config file.
        /// </summary>
        private string ResolveDirectory()
        {
            // The default directory is used unless the config file overrides it.
            String directory = @"[SYSTEMTOOLBOXLOCATION]";
            String configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // External references are not resolved when the config file is loaded.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                // This throws when the element is present but has no directory attribute.
                if (node != null) { directory = node.Attributes["directory"].Value; }
            }
            return directory;
        }
    }
}
