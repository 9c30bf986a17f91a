using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{
    /// <summary>
    /// Class for RadialLineOfSight
    /// </summary>
    public class RadialLineOfSight : ESRI.ArcGIS.Geoprocessor.IGPProcess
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
        public RadialLineOfSight()
        {
                // Seven slots: inputs 0-3, radial distance units at 4, and two outputs at 5 and 6.
                m_gpParameters = new object[7];
                // Resolved once per instance; ToolboxDirectory can override it.
                m_ToolboxDirectory = ResolveDirectory();

        }
        /// <summary>
        /// Constructor
        /// </summary>
        public RadialLineOfSight(object Input_observers, object Input_surface, object Output_workspace, string Output_basename)
        {
                m_gpParameters = new object[7];
                m_ToolboxDirectory = ResolveDirectory();
                this.Input_observers = Input_observers;
                this.Input_surface = Input_surface;
                this.Output_workspace = Output_workspace;
                // Radial_distance_units (4) and both outputs (5, 6) stay null here.
                this.Output_basename = Output_basename;

        }
        #endregion
        
        /// <summary>
        /// Gets or sets the Input_observers (Parameter 0) .
        /// </summary>
        public object Input_observers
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
        /// Gets or sets the Output_basename (Parameter 3) .
        /// </summary>
        public string Output_basename
        {
            // Null when unset or not a string.
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Radial_distance_units (Parameter 4) .
        /// </summary>
        public string Radial_distance_units
        {
            // Stored as a string; a non-string value reads back as null.
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Output_observer_features (Parameter 5) .
        /// </summary>
        public object Output_observer_features
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Output_visibility_features (Parameter 6) .
        /// </summary>
        public object Output_visibility_features
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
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
            get{ return "RadialLineOfSight";  }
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
            // Returns the live array, so later property sets change what callers hold.
            get{return m_gpParameters; }

        }
      
       #endregion

        

        /// <summary>
        /// Reads "&lt;assembly path&gt;.config". The configuration/toolbox directory attribute,
        /// when present, replaces the default. Otherwise the default is returned.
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
					// Throws when the toolbox element has no directory attribute.
					tbxLocation = node.Attributes["directory"].Value;
				}
			}
            return tbxLocation;
       }

    }
}
