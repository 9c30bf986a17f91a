/*
 * Packages the arguments for the RasterToPolyline tool of Conversion Tools.tbx as an IGPProcess.
 * Six slots in one object array hold the argument values, and ParameterInfo returns that array
 * unchanged. The two-argument constructor fills input and output, and leaves background_value,
 * minimum_dangle_length, simplify and raster_field null. Both constructors finish by resolving the
 * toolbox folder from the assembly's optional config file.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.ConversionTools
{
    public class RasterToPolyline : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public RasterToPolyline()
        {
            // Six slots, all null at first.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        #region IGPProcess Members

        #region Parameters

        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_polyline_features
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string background_value
        {
            // Typed as a string and read with as, so a numeric value stored in slot 2 reads back
            // as null.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public double minimum_dangle_length
        {
            // Only a boxed double unboxes here. An unset slot throws NullReferenceException, and a
            // boxed int such as 5 throws InvalidCastException.
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string simplify
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public object raster_field
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        #endregion Parameters

        public RasterToPolyline(object in_raster, object out_polyline_features)
        {
            // Allocated before the setters because they write into it.
            m_gpParameters = new object[6];
            this.in_raster = in_raster;
            this.out_polyline_features = out_polyline_features;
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
            get { return "RasterToPolyline"; }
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
            // The config path is the assembly path with .config appended, for example
            // C:\Tools\Tools.dll.config.
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists) //Config file found; read the directory setting
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                XmlNode xmlNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                // If the element is missing, the placeholder string is kept.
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
