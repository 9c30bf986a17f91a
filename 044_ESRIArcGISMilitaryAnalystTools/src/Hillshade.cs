using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{
    /// <summary>
    /// Class for Hillshade
    /// </summary>
    public class Hillshade : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
       
        #region Private members

       
        /// <summary>
        /// Parameters in the tool's positional order; each slot's index is the tool's parameter
        /// position.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion
        
        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public Hillshade()
        {
                // Ten slots. Index 9 holds the output hillshade; the slots between the required
                // inputs and the output are optional settings.
                m_gpParameters = new object[10];
                // Resolved once per instance; ToolboxDirectory can override it.
                m_ToolboxDirectory = ResolveDirectory();

        }
        /// <summary>
        /// Constructor
        /// </summary>
        public Hillshade(object Input_surface, object Output_Workspace, string Output_hillshade_name)
        {
                m_gpParameters = new object[10];
                m_ToolboxDirectory = ResolveDirectory();
                this.Input_surface = Input_surface;
                this.Output_Workspace = Output_Workspace;
                // Slots 3-9 (clip extent, Z-factor options, azimuth, altitude, shading type,
                // output) stay null here.
                this.Output_hillshade_name = Output_hillshade_name;

        }
        #endregion
        
        /// <summary>
        /// Gets or sets the Input_surface (Parameter 0) .
        /// </summary>
        public object Input_surface
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Output_Workspace (Parameter 1) .
        /// </summary>
        public object Output_Workspace
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Output_hillshade_name (Parameter 2) .
        /// </summary>
        public string Output_hillshade_name
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Clip_extent (Parameter 3) .
        /// </summary>
        public object Clip_extent
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Automatic_Z_factor_calculation__geographic_datasets_only_ (Parameter 4) .
        /// </summary>
        public string Automatic_Z_factor_calculation__geographic_datasets_only_
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Manual_Z_factor (Parameter 5) .
        /// </summary>
        public double Manual_Z_factor
        {
            // Unboxing: reading before a value is set throws, because the slot is null. A value
            // stored as a non-double, such as an int, throws InvalidCastException.
            get { return (double)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }  
        }
        
        /// <summary>
        /// Gets or sets the Azimuth (Parameter 6) .
        /// </summary>
        public double Azimuth
        {
            // Same unboxing rule: Azimuth must be set before it is read.
            get { return (double)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }  
        }
        
        /// <summary>
        /// Gets or sets the Altitude (Parameter 7) .
        /// </summary>
        public double Altitude
        {
            // Same unboxing rule: Altitude must be set before it is read.
            get { return (double)m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }  
        }
        
        /// <summary>
        /// Gets or sets the Shading_type (Parameter 8) .
        /// </summary>
        public string Shading_type
        {
            // Null when unset or not a string.
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Output_hillshade (Parameter 9) .
        /// </summary>
        public object Output_hillshade
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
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
            get{ return "Hillshade";  }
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
        /// Reads "&lt;assembly path&gt;.config". The configuration/toolbox directory attribute, if
        /// present, replaces the default. A missing file or element keeps the default.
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
				// With a null resolver, Load does not fetch external DTDs or entities named in the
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
