namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// The Edit Raster Function tool enables you to edit a raster function template that controls how a mosaic dataset's items are processed and displayed. You can add, edit, and delete the parameters that are associated with the functions contained in the template.
    /// </summary>
    public class EditRasterFunction : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Six slots in tool order, with the mosaic dataset at 0 and the derived raster at 5.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// The Edit Raster Function tool enables you to edit a raster function template that controls how a mosaic dataset's items are processed and displayed. You can add, edit, and delete the parameters that are associated with the functions contained in the template.
        /// </summary>
        public EditRasterFunction()
        {
            // Length six matches the tool; only slot 0 is required by the constructor below.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The Edit Raster Function tool enables you to edit a raster function template that controls how a mosaic dataset's items are processed and displayed. You can add, edit, and delete the parameters that are associated with the functions contained in the template.
        /// </summary>
        /// <param name="in_mosaic_dataset">Mosaic Dataset (required)
        ///
        /// The mosaic dataset that contains the raster function template to edit.</param>
        public EditRasterFunction(object in_mosaic_dataset)
        {
            // Both constructors share the same six-slot layout.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            // Editing option, function chain and other slots stay null until set.
            this.in_mosaic_dataset = in_mosaic_dataset;
        }

        /// <summary>
        /// Mosaic Dataset (required)
        ///
        /// The mosaic dataset that contains the raster function template to edit.
        /// </summary>
        public object in_mosaic_dataset 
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
        /// Edit—Edit ItemRFT
        ///
        /// Select the ItemRFT option to edit the raster function template for display that is defined in the ItemRFT property of the mosaic dataset. If the ItemRFT is empty, you cannot edit the ItemRFT. The edited items become the new ItemRFT.
        /// </summary>
        public string edit_mosaic_dataset_item 
        { 
            get
            {
                // The string cast yields null for unset slots and for non-string values.
                return m_gpParameters[1] as string;
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        /// <summary>
        /// Editing Option (required)
        ///
        /// The choice of either ADD, EDIT, or DELETE options 
        ///
        ///     EDIT—Edit an existing argument in the raster function template.
        ///     ADD—Add a default raster function to the end of the raster function template. To insert it in a different location, use the EDIT option.
        ///     DELETE—Delete a function from the raster function template.
        /// </summary>
        public string edit_options 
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
        /// Function Chain Definition (optional)
        ///
        /// The function template that controls the processing and display of a mosaic dataset's items. This value is the result of a raster function template, which can be saved as a Raster Layer (*.lyr), Raster Function definition (*.rft.xml), or Python Addin (*.py) files. The value for this field can be a raster layer file, or, in Python, the following: 
        /// <code>
        /// arcpy.Raster.functionChain
        /// </code>
        ///
        /// It is a JSON string, well known text or a serialized dictionary, and it looks something like   
        /// <code>
        /// {"function": {  "name": "Hillshade",  "description": "",  "functionType": 0,  "parameters": {    "Zfactor": 1,    "Azimuth": 315,    "Altitude": 45,    "Remove_Edge_Effects": true,    "Compute_Slope_and_Aspect": true,    "Output_Z_factor": 1  }}, "arguments": {  "Raster": "$$1",  "UsesSingleSource": true}}
        /// </code>
        ///
        /// The options that building this string are currently beyond the current scope and reach of this help topic.
        /// </summary>
        public object function_chain_definition 
        { 
            get
            {
                // Stored as given, e.g. a layer file path or a JSON string, with no parsing here.
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>
        /// Location Function Name (optional)
        /// </summary>
        public string location_function_name 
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
        /// Output Raster (derived)
        /// </summary>
        public object out_raster 
        { 
            get
            {
                // Derived output slot; null until filled.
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
        public string ToolName { get {return "EditRasterFunction";}}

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
        /// Looks up the toolbox folder in the config file next to the assembly, else returns the
        /// placeholder.
        /// </summary>
        private string ResolveDirectory()
        {
            // see if the config file exists
            string strDir = "[SYSTEMTOOLBOXLOCATION]";
            // Built as the assembly location with ".config" appended.
            string strConfigFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if(new System.IO.FileInfo(strConfigFile).Exists)
            {
                //check the config file for the system toolbox location
                System.Xml.XmlDocument xmlConfig = new System.Xml.XmlDocument();
                // No resolver, so references in the file to DTDs or external entities are not
                // followed.
                xmlConfig.XmlResolver = null;
                // Load failures propagate to the caller of the constructor.
                xmlConfig.Load(strConfigFile);
                System.Xml.XmlNode xmlVersionNode = xmlConfig.SelectSingleNode("configuration/toolbox") ;
                // The directory attribute is mandatory on a found toolbox element; its absence
                // throws on Value.
                if(xmlVersionNode != null)
                    strDir = xmlVersionNode.Attributes["directory"].Value;
            }
            return strDir;
        }
    }

}
