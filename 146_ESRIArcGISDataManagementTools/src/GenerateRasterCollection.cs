using System;
using ESRI.ArcGIS.Geoprocessor;



namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wraps GenerateRasterCollection. Unlike the others, slot 0 is an output,
    /// out_raster_collection, and there is no mosaic dataset input.
    /// </summary>
    public class GenerateRasterCollection : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary> 
        /// Constructor for the tool.
        /// </summary>
        public GenerateRasterCollection()
        {
            // Ten slots match indexes 0 to 9. Keep this in step with the other constructor.
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <param name="out_raster_collection">out_raster_collection</param>
        /// <param name="collection_builder">collection_builder</param>
        /// <param name="collection_builder_arguments">collection_builder_arguments</param>
        public GenerateRasterCollection(object out_raster_collection, 
            string collection_builder, 
            object collection_builder_arguments)
        {
            // The allocation must come before the three setters for slots 0 to 2.
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
            this.out_raster_collection = out_raster_collection;
            this.collection_builder = collection_builder;
            this.collection_builder_arguments = collection_builder_arguments;
        }

        /// <summary>
        /// out_raster_collection
        /// </summary>
        public object out_raster_collection
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// collection_builder
        /// </summary>
        public string collection_builder
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// collection_builder_arguments
        /// </summary>
        public object collection_builder_arguments
        {
            // This and the raster function properties are untyped objects, so the values go to the
            // tool unchecked.
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// raster_function
        /// </summary>
        public object raster_function
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// raster_function_arguments
        /// </summary>
        public object raster_function_arguments
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// collection_properties
        /// </summary>
        public object collection_properties
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// generate_rasters
        /// </summary>
        public string generate_rasters
        {
            // generate_rasters is stored as a string. The "as" cast returns null if a non-string
            // was placed in this slot.
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// out_workspace
        /// </summary>
        public object out_workspace
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// format
        /// </summary>
        public string format
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }

        /// <summary>
        /// out_base_name
        /// </summary>
        public string out_base_name
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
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
            get { return @"GenerateRasterCollection"; }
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
            // This returns the backing array directly.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory from the config file.
        /// </summary>
        private string ResolveDirectory()
        {
            // The default is returned when no config override exists.
            String directory = @"[SYSTEMTOOLBOXLOCATION]";
            String configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // No external entities or DTDs are resolved during the load.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                // A toolbox element with no directory attribute makes this throw.
                if (node != null) { directory = node.Attributes["directory"].Value; }
            }
            return directory;
        }
    }
}
