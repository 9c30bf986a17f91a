/*
 * Holds the positional arguments for a toolbox tool as an IGPProcess so a Geoprocessor can locate
 * and run it. Each typed property reads or writes one fixed slot of a four-element array, and
 * ParameterInfo hands out that same array. Both constructors first call ResolveDirectory, which
 * reads a config file beside the assembly. The second constructor then fills the three input
 * slots.
 */
using System.IO;
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{ 
    public class CreateAndLoadDTEDCatalog : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Members
        /// <summary>
        /// Slot order must match the tool's parameter order, and slots never assigned stay null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion
        #region enviroment management  & constructor
        public CreateAndLoadDTEDCatalog()
        {
		    m_ToolboxDirectory = ResolveDirectory();
		    m_gpParameters = new object[4];
        }

        public CreateAndLoadDTEDCatalog(object Input_geodatabase, string Catalog_name, object Input_DTED_folder)
        {
		    m_ToolboxDirectory = ResolveDirectory();
		    m_gpParameters = new object[4];
            this.Input_geodatabase = Input_geodatabase;
            this.Catalog_name = Catalog_name;
            this.Input_DTED_folder = Input_DTED_folder;
        }
        #endregion

        #region ToolName, Alias, ToolBoxDirectory, ParameterInfo members
        public string ToolboxDirectory
        { 
            get   {   return m_ToolboxDirectory;   }
            set   {   m_ToolboxDirectory = value;  }
        }

        public string ToolboxName
        {   
            get { return "Military Analyst Tools.tbx"; }
        }

        public string ToolName
        {   
            get { return "CreateAndLoadDTEDCatalog"; }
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
        public object Input_geodatabase
        {
            get { return m_gpParameters[0] ;}
            set { m_gpParameters[0] = value;}
        }

        public string Catalog_name
        {
            get { return m_gpParameters[1] as string;}
            set {m_gpParameters[1] = value;}
        }

        public object Input_DTED_folder
        {
            get { return m_gpParameters[2] ;}
            set { m_gpParameters[2] = value;}
        }

        /// <summary>
        /// Neither constructor sets index 3, so it stays null until it is assigned.
        /// </summary>
        public object Output_DTED_catalog
        {
            get { return m_gpParameters[3] ;}
            set { m_gpParameters[3] = value;}
        }

        #endregion

        #region Default Constructor/Method
        private string ResolveDirectory()
        {
            string Default = "[SYSTEMTOOLBOXLOCATION]";
            Assembly aur = Assembly.GetExecutingAssembly();
            // An assembly at Tools.dll gives Tools.dll.config in the same folder.
            string pathfile = aur.Location + ".config";
            FileInfo fi = new FileInfo(pathfile);
            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, DTDs and external entities named in the file are not fetched.
                doc.XmlResolver = null;
                doc.Load(pathfile);
                XmlNode toolboxNode = doc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    // This runs only when the element exists. If the element lacks a directory
                    // attribute, the indexer returns null and reading Value throws
                    // NullReferenceException.
                    Default = toolboxNode.Attributes["directory"].Value;
                }
            }
            return Default;
        }
        #endregion

    }
}
