using System;
using ESRI.ArcGIS.Geoprocessor;



namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wraps ConvertRasterFunctionTemplate with three slots. format, at slot 2, is optional and
    /// stays null unless set.
    /// </summary>
    public class ConvertRasterFunctionTemplate : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary> 
        /// Constructor for the tool.
        /// </summary>
        public ConvertRasterFunctionTemplate()
        {
            // Three slots cover indexes 0 to 2. Both constructors must use the same size.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <param name="in_raster_function_template">in_raster_function_template</param>
        /// <param name="out_raster_function_template_file">out_raster_function_template_file</param>
        public ConvertRasterFunctionTemplate(object in_raster_function_template, 
            object out_raster_function_template_file)
        {
            // The array is allocated before the setters write to slots 0 and 1.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster_function_template = in_raster_function_template;
            this.out_raster_function_template_file = out_raster_function_template_file;
        }

        /// <summary>
        /// in_raster_function_template
        /// </summary>
        public object in_raster_function_template
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// out_raster_function_template_file
        /// </summary>
        public object out_raster_function_template_file
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// format
        /// </summary>
        public string format
        {
            // The getter returns null for an unset slot or a non-string value, and never throws.
            get { return m_gpParameters[2] as string; }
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
            get { return @"ConvertRasterFunctionTemplate"; }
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
            // Changes made through this array show up in the properties.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory from the config file.
        /// </summary>
        private string ResolveDirectory()
        {
            // This placeholder is used when no config override is present.
            String directory = @"[SYSTEMTOOLBOXLOCATION]";
            String configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // The config file is loaded without resolving external resources.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                // A missing directory attribute throws here instead of keeping the default.
                if (node != null) { directory = node.Attributes["directory"].Value; }
            }
            return directory;
        }
    }
}
