/*
 * Packages the arguments for the DEMToRaster tool of Conversion Tools.tbx as an IGPProcess. The
 * four arguments sit in an object array that ParameterInfo exposes in index order. Both
 * constructors allocate the array, optionally fill the two leading slots, and then resolve the
 * toolbox folder. They resolve it by reading the toolbox directory attribute from the assembly's
 * .config file, falling back to a placeholder string.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.ConversionTools
{
    public class DEMToRaster : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public DEMToRaster()
        {
            // There are four slots, and all start null.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        #region IGPProcess Members

        #region Parameters

        public object in_dem_file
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
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public double z_factor
        {
            // Unboxing needs slot 3 to hold a boxed double. Reading the property before it is set
            // throws NullReferenceException, and a boxed int such as 2 throws
            // InvalidCastException.
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        #endregion Parameters

        public DEMToRaster(object in_dem_file, object out_raster)
        {
            // The array must exist before the setters below run; data_type and z_factor stay null.
            m_gpParameters = new object[4];
            this.in_dem_file = in_dem_file;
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
            get { return "DEMToRaster"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // For an assembly at C:\Tools\Tools.dll, this looks for C:\Tools\Tools.dll.config.
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists) //Config file found; read the directory setting
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Clearing the resolver stops Load from fetching external DTDs or entities that
                // the config file refers to.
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
