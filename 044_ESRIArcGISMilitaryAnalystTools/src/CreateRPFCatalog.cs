/*
 * Packs the arguments for a toolbox tool into an IGPProcess object that a Geoprocessor can run by
 * toolbox path and tool name. A three-slot array holds the geodatabase, catalog name and output
 * catalog in that order, and the typed properties are thin views onto those slots. Constructing an
 * instance reads the toolbox directory, through ResolveDirectory, from a config file next to the
 * assembly.
 */
using System.IO;
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{ 
    public class CreateRPFCatalog : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Members
        /// <summary>
        /// Slots that have not been assigned stay null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion
        #region enviroment management  & constructor
        public CreateRPFCatalog()
        {
		    m_ToolboxDirectory = ResolveDirectory();
		    m_gpParameters = new object[3];
        }

        /// <summary>
        /// Leaves Output_RPF_Catalog at index 2 null.
        /// </summary>
        public CreateRPFCatalog(object Input_Geodatabase, string Catalog_Name)
        {
		    m_ToolboxDirectory = ResolveDirectory();
		    m_gpParameters = new object[3];
            this.Input_Geodatabase = Input_Geodatabase;
            this.Catalog_Name = Catalog_Name;
        }
        #endregion

        #region ToolName, Alias, ToolBoxDirectory, ParameterInfo members
        public string ToolboxDirectory
        { 
            get   {   return m_ToolboxDirectory;   }
            // The setter replaces whatever ResolveDirectory found, including the default string.
            set   {   m_ToolboxDirectory = value;  }
        }

        public string ToolboxName
        {   
            get { return "Military Analyst Tools.tbx"; }
        }

        public string ToolName
        {   
            get { return "CreateRPFCatalog"; }
        }

        public string Alias
        {   
            get { return "ma"; }
        }

        public object[] ParameterInfo
        {   
            get { return m_gpParameters; }
        }
        #endregion

        #region Parameters
        public object Input_Geodatabase
        {
            get { return m_gpParameters[0] ;}
            set { m_gpParameters[0] = value;}
        }

        public string Catalog_Name
        {
            get { return m_gpParameters[1] as string;}
            set {m_gpParameters[1] = value;}
        }
        public object Output_RPF_Catalog
        {
            get { return m_gpParameters[2] ;}
            set { m_gpParameters[2] = value;}
        }



        #endregion

        #region Default Constructor/Method
        private string ResolveDirectory()
        {
            string Default = "[SYSTEMTOOLBOXLOCATION]";
            Assembly aur = Assembly.GetExecutingAssembly();
            // The path is Location plus .config, so Tools.dll maps to Tools.dll.config beside it.
            string pathfile = aur.Location + ".config";
            FileInfo fi = new FileInfo(pathfile);
            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // Clearing the resolver stops DTD or external entity references from being
                // fetched.
                doc.XmlResolver = null;
                doc.Load(pathfile);
                // SelectSingleNode returns null when no configuration/toolbox element exists,
                // which keeps the default string.
                XmlNode toolboxNode = doc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    // Throws NullReferenceException if the element has no directory attribute.
                    Default = toolboxNode.Attributes["directory"].Value;
                }
            }
            return Default;
        }
        #endregion

    }
}
