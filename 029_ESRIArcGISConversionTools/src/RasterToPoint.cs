/*
 * Packages the arguments for the RasterToPoint tool of Conversion Tools.tbx as an IGPProcess.
 * Three argument slots are held in an object array, which the properties index and ParameterInfo
 * returns as is. The two-argument constructor leaves raster_field null. Both constructors end by
 * resolving the toolbox folder from an optional .config file beside the executing assembly.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.ConversionTools
{
    public class RasterToPoint : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public RasterToPoint()
        {
            // Three slots, all null at the start.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        #region IGPProcess Members

        #region Parameters

        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_point_features
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object raster_field
        {
            // Untyped, so any object is stored without a check.
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        #endregion Parameters

        public RasterToPoint(object in_raster, object out_point_features)
        {
            // Must come before the setters, which index into this array.
            m_gpParameters = new object[3];
            this.in_raster = in_raster;
            this.out_point_features = out_point_features;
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
            get { return "RasterToPoint"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            // Exposes the live array, not a copy.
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
                // Malformed XML throws here, and the exception propagates out of the constructor.
                xmlDoc.Load(configFile);
                XmlNode xmlNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                // If no toolbox element exists, the placeholder from the first line is returned.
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
