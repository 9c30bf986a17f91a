/*
 * Packages the arguments for the ASCIIToRaster tool of Conversion Tools.tbx as an IGPProcess. The
 * arguments live in one object array, and ParameterInfo hands that array out in slot order. Each
 * constructor first sizes the array, then fills slots through the properties, and then calls
 * ResolveDirectory. ResolveDirectory takes the toolbox folder from a config file beside the
 * assembly, or keeps a placeholder.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.ConversionTools
{
    public class ASCIIToRaster : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public ASCIIToRaster()
        {
            // There are three slots, addressed by the properties below, and each stays null until
            // it is set.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        #region IGPProcess Members

        #region Parameters

        public object in_ascii_file
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string data_type
        {
            // A non-string value stored in slot 2 reads back as null through as, rather than
            // throwing.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        #endregion Parameters

        public ASCIIToRaster(object in_ascii_file, object out_raster)
        {
            // This has to come before the property assignments, because each setter writes into
            // this array; data_type is left null.
            m_gpParameters = new object[3];
            this.in_ascii_file = in_ascii_file;
            this.out_raster = out_raster;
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
            get { return "ASCIIToRaster"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            // Returns the live array rather than a copy, so edits made through it show up in the
            // properties, and the other way round.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // This is returned unchanged when there is no config file, or when the file has no
            // configuration/toolbox element.
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists) //Config file found; read the directory setting
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                XmlNode xmlNode = xmlDoc.SelectSingleNode("configuration/toolbox");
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
