using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{
    /// <summary>
    /// Class for PathSlope
    /// </summary>
    public class PathSlope : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
       
        #region Private members

       
        /// <summary>
        /// Parameters in the tool's positional order; each index matches the tool's parameter
        /// position.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion
        
        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public PathSlope()
        {
                // Five slots: four inputs and the slope feature output at index 4.
                m_gpParameters = new object[5];
                // Resolved once per instance; ToolboxDirectory can override it.
                m_ToolboxDirectory = ResolveDirectory();

        }
        /// <summary>
        /// Constructor
        /// </summary>
        public PathSlope(object Input_path_polyline, object Input_surface, object Output_workspace, string Output_slope_path_name)
        {
                m_gpParameters = new object[5];
                m_ToolboxDirectory = ResolveDirectory();
                this.Input_path_polyline = Input_path_polyline;
                this.Input_surface = Input_surface;
                this.Output_workspace = Output_workspace;
                // The output slot (index 4) stays null here.
                this.Output_slope_path_name = Output_slope_path_name;

        }
        #endregion
        
        /// <summary>
        /// Gets or sets the Input_path_polyline (Parameter 0) .
        /// </summary>
        public object Input_path_polyline
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Input_surface (Parameter 1) .
        /// </summary>
        public object Input_surface
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Output_workspace (Parameter 2) .
        /// </summary>
        public object Output_workspace
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Output_slope_path_name (Parameter 3) .
        /// </summary>
        public string Output_slope_path_name
        {
            // Null if unset or not a string.
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Ouptut_slope_features (Parameter 4) .
        /// </summary>
        public object Ouptut_slope_features
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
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
            get{ return "PathSlope";  }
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
            // The live array is returned, so later property sets show in it.
            get{return m_gpParameters; }

        }
      
       #endregion

        

        /// <summary>
        /// Reads "&lt;assembly path&gt;.config". Its configuration/toolbox directory attribute wins
        /// when present. Otherwise the default is returned.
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
				// A null resolver stops Load from fetching external DTDs or entities in the
				// config.
				doc.XmlResolver = null;
				doc.Load(configPath);

				XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				if (node != null)
				{
					// Throws if the toolbox element lacks a directory attribute.
					tbxLocation = node.Attributes["directory"].Value;
				}
			}
            return tbxLocation;
       }

    }
}
