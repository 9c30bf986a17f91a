using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{
    /// <summary>
    /// Class for LinearLineOfSight
    /// </summary>
    public class LinearLineOfSight : ESRI.ArcGIS.Geoprocessor.IGPProcess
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
        public LinearLineOfSight()
        {
                // Fifteen slots: 0-10 are taken by the full constructor, 11 is the spatial
                // reference, and 12-14 are outputs.
                m_gpParameters = new object[15];
                // Resolved once per instance; ToolboxDirectory can override it.
                m_ToolboxDirectory = ResolveDirectory();

        }
        /// <summary>
        /// Constructor
        /// </summary>
        public LinearLineOfSight(double Observer_X, double Observer_Y, double Observer_offset, double Target_X, double Target_Y, double Target_offset, object Input_surface, string Surface_elevation_units, object Output_workspace, string Output_line_of_sight_name, string Output_obstructions_name)
        {
                // Same fifteen slots; the constructor fills 0-10 only.
                m_gpParameters = new object[15];
                m_ToolboxDirectory = ResolveDirectory();
                this.Observer_X = Observer_X;
                this.Observer_Y = Observer_Y;
                this.Observer_offset = Observer_offset;
                this.Target_X = Target_X;
                this.Target_Y = Target_Y;
                // The six coordinates and offsets are stored boxed as doubles, which is what the
                // double getters unbox.
                this.Target_offset = Target_offset;
                this.Input_surface = Input_surface;
                this.Surface_elevation_units = Surface_elevation_units;
                this.Output_workspace = Output_workspace;
                this.Output_line_of_sight_name = Output_line_of_sight_name;
                // Spatial_Reference (11) and the outputs (12-14) stay null here.
                this.Output_obstructions_name = Output_obstructions_name;

        }
        #endregion
        
        /// <summary>
        /// Gets or sets the Observer_X (Parameter 0) .
        /// </summary>
        public double Observer_X
        {
            // Unboxing: reading any of the double coordinate or offset properties before setting
            // it throws, because the slot is null. A slot holding a non-double boxed value throws
            // InvalidCastException.
            get { return (double)m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }  
        }
        
        /// <summary>
        /// Gets or sets the Observer_Y (Parameter 1) .
        /// </summary>
        public double Observer_Y
        {
            get { return (double)m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }  
        }
        
        /// <summary>
        /// Gets or sets the Observer_offset (Parameter 2) .
        /// </summary>
        public double Observer_offset
        {
            get { return (double)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }  
        }
        
        /// <summary>
        /// Gets or sets the Target_X (Parameter 3) .
        /// </summary>
        public double Target_X
        {
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }  
        }
        
        /// <summary>
        /// Gets or sets the Target_Y (Parameter 4) .
        /// </summary>
        public double Target_Y
        {
            get { return (double)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }  
        }
        
        /// <summary>
        /// Gets or sets the Target_offset (Parameter 5) .
        /// </summary>
        public double Target_offset
        {
            get { return (double)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }  
        }
        
        /// <summary>
        /// Gets or sets the Input_surface (Parameter 6) .
        /// </summary>
        public object Input_surface
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Surface_elevation_units (Parameter 7) .
        /// </summary>
        public string Surface_elevation_units
        {
            // Null if unset or not a string.
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Output_workspace (Parameter 8) .
        /// </summary>
        public object Output_workspace
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Output_line_of_sight_name (Parameter 9) .
        /// </summary>
        public string Output_line_of_sight_name
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Output_obstructions_name (Parameter 10) .
        /// </summary>
        public string Output_obstructions_name
        {
            get { return m_gpParameters[10] as string; }
            set { m_gpParameters[10] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Spatial_Reference (Parameter 11) .
        /// </summary>
        public object Spatial_Reference
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Out_linear_line_of_sight (Parameter 12) .
        /// </summary>
        public object Out_linear_line_of_sight
        {
            get { return m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Out_obstructions (Parameter 13) .
        /// </summary>
        public object Out_obstructions
        {
            get { return m_gpParameters[13]; }
            set { m_gpParameters[13] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Out_visiblity (Parameter 14) .
        /// </summary>
        public string Out_visiblity
        {
            // Unlike the other outputs, Out_visiblity is read as a string; a non-string value
            // reads as null.
            get { return m_gpParameters[14] as string; }
            set { m_gpParameters[14] = value; }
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
            get{ return "LinearLineOfSight";  }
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
            // Returns the live array, so values set after this call still show up for the caller.
            get{return m_gpParameters; }

        }
      
       #endregion

        

        /// <summary>
        /// Reads "&lt;assembly path&gt;.config". The configuration/toolbox directory attribute, if
        /// present, replaces the default. Otherwise the default is returned unchanged.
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
				// A null resolver keeps Load from fetching external DTDs or entities named in the
				// config.
				doc.XmlResolver = null;
				doc.Load(configPath);

				XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				if (node != null)
				{
					// A toolbox element with no directory attribute makes this throw.
					tbxLocation = node.Attributes["directory"].Value;
				}
			}
            return tbxLocation;
       }

    }
}
