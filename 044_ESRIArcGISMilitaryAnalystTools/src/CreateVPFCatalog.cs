/*
 * Represents a toolbox tool as an IGPProcess argument holder. Its toolbox name, directory and tool
 * name identify the tool, and its ParameterInfo array carries the ordered arguments. Slot 0 takes
 * the input geodatabase, slot 1 the catalog name and slot 2 the output catalog. ResolveDirectory
 * supplies the directory at construction, from the assembly's .config file or else the default
 * string.
 */
using System.IO;
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{ 
    public class CreateVPFCatalog : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Members
        private object[] m_gpParameters;
        /// <summary>
        /// Starts as the config value or the default string, and can be replaced through
        /// ToolboxDirectory.
        /// </summary>
        private string m_ToolboxDirectory;
        #endregion
        #region enviroment management  & constructor
        public CreateVPFCatalog()
        {
		    m_ToolboxDirectory = ResolveDirectory();
		    m_gpParameters = new object[3];
        }

        /// <summary>
        /// Input_Geodatabase goes to slot 0 and Catalog_Name to slot 1. The output slot is left
        /// null.
        /// </summary>
        public CreateVPFCatalog(object Input_Geodatabase, string Catalog_Name)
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
            set   {   m_ToolboxDirectory = value;  }
        }

        public string ToolboxName
        {   
            get { return "Military Analyst Tools.tbx"; }
        }

        public string ToolName
        {   
            get { return "CreateVPFCatalog"; }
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
            // Reads back null instead of throwing when the slot holds something other than a
            // string.
            get { return m_gpParameters[1] as string;}
            set {m_gpParameters[1] = value;}
        }
        public object Output_VPF_Catalog
        {
            get { return m_gpParameters[2] ;}
            set { m_gpParameters[2] = value;}
        }



        #endregion

        #region Default Constructor/Method
        /// <summary>
        /// Ends in one of three ways: the default string, the directory attribute text, or an
        /// exception from an unreadable file or a missing attribute.
        /// </summary>
        private string ResolveDirectory()
        {
            string Default = "[SYSTEMTOOLBOXLOCATION]";
            Assembly aur = Assembly.GetExecutingAssembly();
            string pathfile = aur.Location + ".config";
            FileInfo fi = new FileInfo(pathfile);
            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(pathfile);
                XmlNode toolboxNode = doc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    Default = toolboxNode.Attributes["directory"].Value;
                }
            }
            return Default;
        }
        #endregion

    }
}
