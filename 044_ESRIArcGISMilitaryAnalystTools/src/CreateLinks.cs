using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{
    /// <summary>
    /// Class for CreateLinks
    /// </summary>
    public class CreateLinks : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
       
        #region Private members

       
        /// <summary>
        /// Parameters in the tool's positional order. The index of each slot must match the tool's
        /// parameter position.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion
        
        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public CreateLinks()
        {
                // Nine slots. Indices 0-7 are inputs and naming; index 8 is the output feature
                // class.
                m_gpParameters = new object[9];
                // Resolved once per instance; ToolboxDirectory can replace it.
                m_ToolboxDirectory = ResolveDirectory();

        }
        /// <summary>
        /// Constructor
        /// </summary>
        public CreateLinks(object input_point_fc, object input_join_field, object input_connectivity_table, object input_from_field, object input_to_field, object output_location, string output_name)
        {
                // Same nine slots as the parameterless constructor.
                m_gpParameters = new object[9];
                m_ToolboxDirectory = ResolveDirectory();
                this.input_point_fc = input_point_fc;
                this.input_join_field = input_join_field;
                this.input_connectivity_table = input_connectivity_table;
                this.input_from_field = input_from_field;
                this.input_to_field = input_to_field;
                // input_additional_fields (index 5) and output_fc (index 8) are not taken here and
                // stay null unless set afterwards. The constructor argument order therefore skips
                // slot 5, unlike the slot order.
                this.output_location = output_location;
                this.output_name = output_name;

        }
        #endregion
        
        /// <summary>
        /// Gets or sets the input_point_fc (Parameter 0) .
        /// </summary>
        public object input_point_fc
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        
        /// <summary>
        /// Gets or sets the input_join_field (Parameter 1) .
        /// </summary>
        public object input_join_field
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        
        /// <summary>
        /// Gets or sets the input_connectivity_table (Parameter 2) .
        /// </summary>
        public object input_connectivity_table
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        
        /// <summary>
        /// Gets or sets the input_from_field (Parameter 3) .
        /// </summary>
        public object input_from_field
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
        
        /// <summary>
        /// Gets or sets the input_to_field (Parameter 4) .
        /// </summary>
        public object input_to_field
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }
        
        /// <summary>
        /// Gets or sets the input_additional_fields (Parameter 5) .
        /// </summary>
        public object input_additional_fields
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }
        
        /// <summary>
        /// Gets or sets the output_location (Parameter 6) .
        /// </summary>
        public object output_location
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }
        
        /// <summary>
        /// Gets or sets the output_name (Parameter 7) .
        /// </summary>
        public string output_name
        {
            // Null if the slot is empty or holds a non-string.
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }
        
        /// <summary>
        /// Gets or sets the output_fc (Parameter 8) .
        /// </summary>
        public object output_fc
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }
        
        #region IGPProcess Members

        /// <summary>
        /// Gets or sets the toolbox directory
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// Gets the toolbox name.
        /// </summary>
        public string ToolboxName
        {
            get { return "Military Analyst Tools.tbx";  }
        }
        /// <summary>
        /// Gets the tool name (Do not include toolbox name).
        /// </summary>
        public string ToolName
        {
            get{ return "CreateLinks";  }
        }

        /// <summary>
        /// Gets the tool alias
        /// </summary>
        public string Alias
        {
            get {return "ma";}
        }
        
        /// <summary>
        /// Gets the tool parameter info
        /// </summary>
        public object[] ParameterInfo
        {
            // The live array is returned, so setting a property after this call still changes what
            // the caller holds.
            get{return m_gpParameters; }

        }
      
       #endregion

        

        /// <summary>
        /// The config file is the assembly path plus ".config", for example "Tools.dll.config". Its
        /// configuration/toolbox directory attribute overrides the default. A missing file or
        /// element keeps the default.
        /// </summary>
        private string ResolveDirectory()
        {
            string tbxLocation = "[SYSTEMTOOLBOXLOCATION]";

			Assembly currentAssembly;
			currentAssembly = Assembly.GetExecutingAssembly();
			string currentPath = currentAssembly.Location;
			string configPath = currentPath + ".config";
			FileInfo file = new FileInfo(configPath);
		    if (file.Exists)
			{
				XmlDocument doc = new XmlDocument();
				// Clearing the resolver keeps Load from fetching external DTDs or entities
				// referenced in the config.
				doc.XmlResolver = null;
				doc.Load(configPath);

				XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				if (node != null)
				{
					// Throws when the toolbox element has no directory attribute, because the
					// indexer then yields null.
					tbxLocation = node.Attributes["directory"].Value;
				}
			}
            return tbxLocation;
       }

    }
}
