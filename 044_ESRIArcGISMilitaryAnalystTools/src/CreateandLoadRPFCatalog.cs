using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{
    /// <summary>
    /// Class for CreateAndLoadRPFCatalog
    /// </summary>
    public class CreateAndLoadRPFCatalog : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
       
        #region Private members

       
        /// <summary>
        /// Tool parameters in the order the toolbox tool expects them; the index of each slot is
        /// the tool's parameter position, so slots must not be reordered.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion
        
        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public CreateAndLoadRPFCatalog()
        {
                // Four slots: three inputs plus the output catalog at index 3. An unset slot stays
                // null.
                m_gpParameters = new object[4];
                // Resolved once per instance; ToolboxDirectory can still override it afterwards.
                m_ToolboxDirectory = ResolveDirectory();

        }
        /// <summary>
        /// Constructor
        /// </summary>
        public CreateAndLoadRPFCatalog(object Input_geodatabase, string Catalog_name, object RPF_folder)
        {
                m_gpParameters = new object[4];
                m_ToolboxDirectory = ResolveDirectory();
                // The output catalog (index 3) is not taken here and stays null until set.
                this.Input_geodatabase = Input_geodatabase;
                this.Catalog_name = Catalog_name;
                this.RPF_folder = RPF_folder;

        }
        #endregion
        
        /// <summary>
        /// Gets or sets the Input_geodatabase (Parameter 0) .
        /// </summary>
        public object Input_geodatabase
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Catalog_name (Parameter 1) .
        /// </summary>
        public string Catalog_name
        {
            // Returns null if the slot is empty or holds something other than a string.
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }
        
        /// <summary>
        /// Gets or sets the RPF_folder (Parameter 2) .
        /// </summary>
        public object RPF_folder
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Output_RPF_Catalog (Parameter 3) .
        /// </summary>
        public object Output_RPF_Catalog
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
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
            get{ return "CreateAndLoadRPFCatalog";  }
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
            // Returns the live array, not a copy, so later property sets show up in what the
            // caller already holds.
            get{return m_gpParameters; }

        }
      
       #endregion

        

        /// <summary>
        /// Looks for a config file named after this assembly's path plus ".config". If the file
        /// exists and has a configuration/toolbox element, that element's directory attribute wins.
        /// Otherwise the built-in default is returned unchanged.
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
				// With no resolver, loading does not fetch external DTDs or entities named in the
				// config file.
				doc.XmlResolver = null;
				doc.Load(configPath);

				XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				if (node != null)
				{
					// The toolbox element must carry a directory attribute; without one the
					// indexer yields null and reading Value throws.
					tbxLocation = node.Attributes["directory"].Value;
				}
			}
            return tbxLocation;
       }

    }
}
