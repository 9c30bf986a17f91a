using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{
    /// <summary>
    /// Class for LinearLineOfSightFromFeatures
    /// </summary>
    public class LinearLineOfSightFromFeatures : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
       
        #region Private members

       
        /// <summary>
        /// Parameters in the tool's positional order; each index is the tool's parameter position.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion
        
        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public LinearLineOfSightFromFeatures()
        {
                // Nine slots: inputs 0-5, the match method at 6, and outputs at 7 and 8.
                m_gpParameters = new object[9];
                // Resolved once per instance; ToolboxDirectory can override it.
                m_ToolboxDirectory = ResolveDirectory();

        }
        /// <summary>
        /// Constructor
        /// </summary>
        public LinearLineOfSightFromFeatures(object Observer_points, object Target_points, object Input_surface, object Output_workspace, string Output_LOS_name, string Output_obstructions)
        {
                m_gpParameters = new object[9];
                m_ToolboxDirectory = ResolveDirectory();
                this.Observer_points = Observer_points;
                this.Target_points = Target_points;
                this.Input_surface = Input_surface;
                this.Output_workspace = Output_workspace;
                this.Output_LOS_name = Output_LOS_name;
                // Match_method (6) and the outputs (7, 8) stay null here.
                this.Output_obstructions = Output_obstructions;

        }
        #endregion
        
        /// <summary>
        /// Gets or sets the Observer_points (Parameter 0) .
        /// </summary>
        public object Observer_points
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Target_points (Parameter 1) .
        /// </summary>
        public object Target_points
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Input_surface (Parameter 2) .
        /// </summary>
        public object Input_surface
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Output_workspace (Parameter 3) .
        /// </summary>
        public object Output_workspace
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Output_LOS_name (Parameter 4) .
        /// </summary>
        public string Output_LOS_name
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Output_obstructions (Parameter 5) .
        /// </summary>
        public string Output_obstructions
        {
            // This string slot (index 5) is the obstructions output name. Output_Obstructions at
            // index 8 is a separate slot whose name differs only in case.
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Match_method (Parameter 6) .
        /// </summary>
        public string Match_method
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Output_LOS (Parameter 7) .
        /// </summary>
        public object Output_LOS
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Output_Obstructions (Parameter 8) .
        /// </summary>
        public object Output_Obstructions
        {
            // Index 8, distinct from Output_obstructions at index 5.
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
            get{ return "LinearLineOfSightFromFeatures";  }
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
            // Returns the live array, not a copy.
            get{return m_gpParameters; }

        }
      
       #endregion

        

        /// <summary>
        /// Reads "&lt;assembly path&gt;.config". The configuration/toolbox directory attribute
        /// replaces the default when present. Otherwise the default is returned.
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
				// With no resolver, external DTDs or entities in the config are not fetched.
				doc.XmlResolver = null;
				doc.Load(configPath);

				XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				if (node != null)
				{
					// Throws if the toolbox element has no directory attribute.
					tbxLocation = node.Attributes["directory"].Value;
				}
			}
            return tbxLocation;
       }

    }
}
