/*
 * Packages the arguments for the RasterToGeodatabase tool of Conversion Tools.tbx as an
 * IGPProcess. Four slots in one object array back the properties, and ParameterInfo exposes that
 * array unchanged. The two-argument constructor sets only input and output geodatabase, so the
 * keyword and the Derived_Geodatabase slot stay null. Each constructor then resolves the toolbox
 * folder from the assembly's config file.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.ConversionTools
{
    public class RasterToGeodatabase : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public RasterToGeodatabase()
        {
            // Four slots; index order here matches ParameterInfo.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        #region IGPProcess Members

        #region Parameters

        public object Input_Rasters
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object Output_Geodatabase
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string Configuration_Keyword
        {
            // A non-string value in slot 2 reads back as null through as.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public object Derived_Geodatabase
        {
            // Neither constructor assigns this slot.
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        #endregion Parameters

        public RasterToGeodatabase(object Input_Rasters, object Output_Geodatabase)
        {
            // Created before the setters because they write into it.
            m_gpParameters = new object[4];
            this.Input_Rasters = Input_Rasters;
            this.Output_Geodatabase = Output_Geodatabase;
            m_ToolboxDirectory = ResolveDirectory();
        }

        public string ToolboxName
        {
            get { return "Conversion Tools.tbx"; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolName
        {
            get { return "RasterToGeodatabase"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            // Returns the backing array itself.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // For example, Tools.dll in C:\Tools leads to C:\Tools\Tools.dll.config.
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists) //Config file found; read the directory setting
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                XmlNode xmlNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                // A toolbox element without a directory attribute makes this Value access throw.
                if (xmlNode != null) directory = xmlNode.Attributes["directory"].Value;
            }
            return directory;
        }
        #endregion

        #region private fields
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion
    }
}
