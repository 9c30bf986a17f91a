using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{
    /// <summary>
    /// Class for RecalculateLinks
    /// </summary>
    public class RecalculateLinks : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
       
        #region Private members

       
        /// <summary>
        /// Parameters in the tool's positional order; each slot index must stay equal to the tool's
        /// parameter position.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion
        
        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public RecalculateLinks()
        {
                // Six slots: five inputs, then the derived feature class at index 5.
                m_gpParameters = new object[6];
                // Resolved once per instance; ToolboxDirectory may override it.
                m_ToolboxDirectory = ResolveDirectory();

        }
        /// <summary>
        /// Constructor
        /// </summary>
        public RecalculateLinks(object input_line_fc, object input_from_field, object input_to_field, object input_point_fc, object input_join_field)
        {
                m_gpParameters = new object[6];
                m_ToolboxDirectory = ResolveDirectory();
                this.input_line_fc = input_line_fc;
                this.input_from_field = input_from_field;
                this.input_to_field = input_to_field;
                this.input_point_fc = input_point_fc;
                // derived_feature_class (index 5) is not set here and stays null.
                this.input_join_field = input_join_field;

        }
        #endregion
        
        /// <summary>
        /// Gets or sets the input_line_fc (Parameter 0) .
        /// </summary>
        public object input_line_fc
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        
        /// <summary>
        /// Gets or sets the input_from_field (Parameter 1) .
        /// </summary>
        public object input_from_field
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        
        /// <summary>
        /// Gets or sets the input_to_field (Parameter 2) .
        /// </summary>
        public object input_to_field
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        
        /// <summary>
        /// Gets or sets the input_point_fc (Parameter 3) .
        /// </summary>
        public object input_point_fc
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
        
        /// <summary>
        /// Gets or sets the input_join_field (Parameter 4) .
        /// </summary>
        public object input_join_field
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }
        
        /// <summary>
        /// Gets or sets the derived_feature_class (Parameter 5) .
        /// </summary>
        public object derived_feature_class
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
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
            get{ return "RecalculateLinks";  }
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
            // Returns the live array rather than a copy.
            get{return m_gpParameters; }

        }
      
       #endregion

        

        /// <summary>
        /// Reads "&lt;assembly path&gt;.config". If it holds configuration/toolbox, that element's
        /// directory attribute replaces the default. Otherwise the default is returned.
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
				// With a null resolver, Load does not fetch external DTDs or entities from the
				// config.
				doc.XmlResolver = null;
				doc.Load(configPath);

				XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				if (node != null)
				{
					// A toolbox element without a directory attribute makes this throw.
					tbxLocation = node.Attributes["directory"].Value;
				}
			}
            return tbxLocation;
       }

    }
}
