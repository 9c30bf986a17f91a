/*
 * Packages the arguments for the FloatToRaster tool of Conversion Tools.tbx as an IGPProcess.
 * There are two argument slots, input and output, kept in the array that ParameterInfo returns.
 * Both constructors allocate the slots, and then set ToolboxDirectory by reading an optional
 * config file beside the assembly.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.ConversionTools
{
    public class FloatToRaster : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public FloatToRaster()
        {
            // There are two slots, and both are null until set.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        #region IGPProcess Members

        #region Parameters

        public object in_float_file
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        #endregion Parameters

        public FloatToRaster(object in_float_file, object out_raster)
        {
            // Must run before the setters, which write into this array.
            m_gpParameters = new object[2];
            this.in_float_file = in_float_file;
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
            get { return "FloatToRaster"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            // Callers receive the backing array itself, so the properties and this view stay in
            // step.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // This is kept when the config file or its configuration/toolbox element is absent.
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
