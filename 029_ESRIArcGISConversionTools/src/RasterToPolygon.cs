/*
 * Packages the arguments for the RasterToPolygon tool of Conversion Tools.tbx as an IGPProcess.
 * The six arguments sit in one object array that the properties address and ParameterInfo returns.
 * The two-argument constructor sets input and output only, and leaves slots 2 to 5 null. Each
 * constructor then sets ToolboxDirectory from a config file next to the assembly, or keeps a
 * placeholder.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.ConversionTools
{
    public class RasterToPolygon : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public RasterToPolygon()
        {
            // Six slots; their order is the order ParameterInfo reports.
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

        public object out_polygon_features
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string simplify
        {
            // Read with as, so an unset or non-string value comes back as null.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public object raster_field
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string create_multipart_features
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public int max_vertices_per_feature
        {
            // Unboxing needs a boxed int. An unset slot throws NullReferenceException, and a boxed
            // long or double such as 250.0 throws InvalidCastException.
            get { return (int)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        #endregion Parameters

        public RasterToPolygon(object in_raster, object out_polygon_features)
        {
            // The array must exist before these setters write slots 0 and 1.
            m_gpParameters = new object[6];
            this.in_raster = in_raster;
            this.out_polygon_features = out_polygon_features;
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
            get { return "RasterToPolygon"; }
        }

        public string Alias
        {
            get { return "conversion"; }
        }

        public object[] ParameterInfo
        {
            // Returns the backing array, so edits through it change the properties.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            // FileInfo.Exists is false both for a missing file and for a path that cannot be
            // checked.
            if (new FileInfo(configFile).Exists) //Config file found; read the directory setting
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                XmlNode xmlNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                // A found toolbox element must carry a directory attribute, since its Value is
                // read directly.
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
