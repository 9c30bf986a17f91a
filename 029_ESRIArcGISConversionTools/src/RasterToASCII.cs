/*
 * Packages the arguments for the RasterToASCII tool of Conversion Tools.tbx as an IGPProcess. Its
 * two arguments, input raster and output file, live in the array that ParameterInfo returns. Each
 * constructor allocates the array, optionally stores both arguments, and then sets
 * ToolboxDirectory from the assembly's config file or a placeholder.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.ConversionTools
{
    public class RasterToASCII : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public RasterToASCII()
        {
            // Two slots, addressed by the properties below.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        #region IGPProcess Members

        #region Parameters

        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_ascii_file
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        #endregion Parameters

        public RasterToASCII(object in_raster, object out_ascii_file)
        {
            // The allocation precedes the setters because they write into this array.
            m_gpParameters = new object[2];
            this.in_raster = in_raster;
            this.out_ascii_file = out_ascii_file;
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
            get { return "RasterToASCII"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            // Hands out the live array, so edits there change in_raster and out_ascii_file as
            // well.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // This survives when there is no config file, or when the file has no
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
