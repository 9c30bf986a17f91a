/*
 * Packages the arguments for the FeatureToRaster tool of Conversion Tools.tbx as an IGPProcess.
 * Four slots in one object array back the properties and are returned as is by ParameterInfo. The
 * three-argument constructor fills input, field and output, and leaves cell_size null. Each
 * constructor ends by resolving the toolbox folder from an optional .config file next to the
 * executing assembly.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.ConversionTools
{
    public class FeatureToRaster : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public FeatureToRaster()
        {
            // Slot order is input, field, output, cell size.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        #region IGPProcess Members

        #region Parameters

        public object in_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object field
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object cell_size
        {
            // Typed as object, so any value, including a number or a text form, passes through
            // unchecked.
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        #endregion Parameters

        public FeatureToRaster(object in_features, object field, object out_raster)
        {
            // Allocating first lets the setters below write into slots 0 to 2.
            m_gpParameters = new object[4];
            this.in_features = in_features;
            this.field = field;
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
            get { return "FeatureToRaster"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            // Hands out the live array, not a copy.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists) //Config file found; read the directory setting
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                // Throws XmlException for malformed config content, and the exception escapes the
                // constructor.
                xmlDoc.Load(configFile);
                // A missing element leaves the placeholder in place, but a toolbox element without
                // a directory attribute makes the Value access throw.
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
