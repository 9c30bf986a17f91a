using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{
    /// <summary>
    /// Class for CreateAndLoadVPFCatalog
    /// </summary>
    public class CreateAndLoadVPFCatalog : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
       
        #region Private members

       
        /// <summary>
        /// Tool parameters in the toolbox tool's positional order; each index is the tool's
        /// parameter position.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion
        
        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public CreateAndLoadVPFCatalog()
        {
                // Four slots: three inputs plus the output catalog at index 3, which starts null.
                m_gpParameters = new object[4];
                // Resolved once per instance; ToolboxDirectory can override it later.
                m_ToolboxDirectory = ResolveDirectory();

        }
        /// <summary>
        /// Constructor
        /// </summary>
        public CreateAndLoadVPFCatalog(object Input_geodatabase, string Catalog_name, object VPF_folder)
        {
                m_gpParameters = new object[4];
                m_ToolboxDirectory = ResolveDirectory();
                // The output catalog (index 3) is left null here.
                this.Input_geodatabase = Input_geodatabase;
                this.Catalog_name = Catalog_name;
                this.VPF_folder = VPF_folder;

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
            // Null when the slot is empty or not a string.
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }
        
        /// <summary>
        /// Gets or sets the VPF_folder (Parameter 2) .
        /// </summary>
        public object VPF_folder
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        
        /// <summary>
        /// Gets or sets the Output_VPF_Catalog (Parameter 3) .
        /// </summary>
        public object Output_VPF_Catalog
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
            get{ return "CreateAndLoadVPFCatalog";  }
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
            // Hands out the live array, so later property sets change what earlier callers hold.
            get{return m_gpParameters; }

        }
      
       #endregion

        

        /// <summary>
        /// The config file is the assembly path plus ".config". Its configuration/toolbox directory
        /// attribute replaces the default. With no file or no element, the default is returned as
        /// is.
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
				// No resolver means external DTDs or entities referenced by the config are not
				// fetched during Load.
				doc.XmlResolver = null;
				doc.Load(configPath);

				XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				if (node != null)
				{
					// A toolbox element lacking a directory attribute makes this line throw.
					tbxLocation = node.Attributes["directory"].Value;
				}
			}
            return tbxLocation;
       }

    }
}
