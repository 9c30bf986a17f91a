/*
 * Describes a toolbox tool as an IGPProcess argument object for a Geoprocessor, storing its three
 * arguments by position in one object array. Each property maps to a fixed index: the geodatabase
 * at 0, the catalog name at 1 and the output catalog at 2. ResolveDirectory looks up the toolbox
 * directory once per construction, from an XML file named after the assembly. When that lookup
 * finds nothing, the directory is the default string.
 */
using System.IO;
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{ 
    public class CreateDTEDCatalog : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Members
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion
        #region enviroment management  & constructor
        public CreateDTEDCatalog()
        {
		    m_ToolboxDirectory = ResolveDirectory();
		    m_gpParameters = new object[3];
        }

        /// <summary>
        /// Fills slots 0 and 1 only, so Output_DTED_Catalog in slot 2 stays null.
        /// </summary>
        public CreateDTEDCatalog(object Input_Geodatabase, string Catalog_Name)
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
            get { return "CreateDTEDCatalog"; }
        }

        public string Alias
        {   
            get { return "ma"; }
        }

        /// <summary>
        /// Returns the array itself, not a copy, so property writes made after this call are
        /// visible through it.
        /// </summary>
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
            // The as cast yields null when slot 1 holds a non-string value.
            get { return m_gpParameters[1] as string;}
            set {m_gpParameters[1] = value;}
        }
        public object Output_DTED_Catalog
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
            string pathfile = aur.Location + ".config";
            FileInfo fi = new FileInfo(pathfile);
            // A missing config file skips straight to the default string. A malformed one makes
            // Load throw XmlException out of the constructor.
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
