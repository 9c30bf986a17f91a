/*
 * Wraps one geoprocessing tool call. Callers fill up to four parameter values through properties
 * that read and write one shared object array. The geoprocessor reads that array through
 * ParameterInfo, together with the toolbox name, tool name and alias. The toolbox directory is
 * resolved once at construction: it comes from a config file beside the assembly if that file
 * names one, and otherwise stays a placeholder token.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.GeostatisticalAnalystTools
{
    public class ArealInterpolationLayerToPolygons : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order is fixed: 0 layer, 1 polygons, 2 output, 3 append flag. ParameterInfo returns
        /// this same array.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ArealInterpolationLayerToPolygons()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// append_all_fields is left null here; set it through its property.
        /// </summary>
        public ArealInterpolationLayerToPolygons(object in_areal_interpolation_layer, object in_polygon_features, object out_feature_class)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_areal_interpolation_layer = in_areal_interpolation_layer;
            this.in_polygon_features = in_polygon_features;
            this.out_feature_class = out_feature_class;
        }

        public object in_areal_interpolation_layer { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }

        public object in_polygon_features { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }

        public object out_feature_class { get { return m_gpParameters[2]; } set { m_gpParameters[2] = value; } }

        /// <summary>
        /// The as cast yields null if slot 3 holds a non-string value.
        /// </summary>
        public string append_all_fields { get { return m_gpParameters[3] as string; } set { m_gpParameters[3] = value; } }

        public string ToolboxDirectory { get { return m_ToolboxDirectory; } set { m_ToolboxDirectory = value; } }

        public string ToolboxName
        {
            get
            {
                return "Geostatistical Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "ArealInterpolationLayerToPolygons";
            }
        }

        public string Alias
        {
            get
            {
                return "ga";
            }
        }

        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            const string SYSTEM_TOOLBOX_LOCATION = "[SYSTEMTOOLBOXLOCATION]";

            string path = SYSTEM_TOOLBOX_LOCATION;

            // Tools.dll, for example, is paired with Tools.dll.config in the same folder.
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configFile);
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument configXmlDoc = new System.Xml.XmlDocument();
                // With no resolver, the loader won't fetch external DTDs or entities named in the
                // file.
                configXmlDoc.XmlResolver = null;
                configXmlDoc.Load(configFile);

                System.Xml.XmlNode node = configXmlDoc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    path = node.Attributes["directory"].Value;
            }
            return path;
        }
    }
}
