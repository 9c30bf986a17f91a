/*
 * Describes the SurfaceContour tool to a geoprocessor through IGPProcess, and keeps ten inputs by
 * position in an object array. Construction allocates the array and resolves the toolbox directory
 * from an optional assembly config file; the three-argument form also fills the surface, output
 * and interval. Typed properties map to slots 0 to 9, and ParameterInfo hands back that same
 * array.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;
using System.Xml;
using System.Reflection;
using System.IO;


namespace ESRI.ArcGIS.Analyst3DTools
{
    public class SurfaceContour : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public SurfaceContour()
        {
            // Ten slots, indexes 0 to 9.
            m_gpParameters = new object[10];

            m_ToolboxDirectory = ResolveDirectory();
            
        }

        public SurfaceContour(
            object in_surface,
            object out_feature_class,
            double interval)
        {
            m_gpParameters = new object[10];

            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_surface = in_surface;
            this.out_feature_class = out_feature_class;
            // The typed setter boxes the double, so slot 2 passes the double cast when it is read
            // back.
            this.interval = interval;
        }

        public object in_surface { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        public object out_feature_class { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        public double interval { get { return (double) m_gpParameters[2]; } set { m_gpParameters[2] = value; } }
        /// <summary>
        /// Slots 3, 6, 8 and 9 are unboxed as double; reading any of them before it is set throws
        /// NullReferenceException.
        /// </summary>
        public double base_contour { get { return (double) m_gpParameters[3]; } set { m_gpParameters[3] = value; } }
        public string contour_field { get { return m_gpParameters[4] as string; } set { m_gpParameters[4] = value; } }
        /// <summary>
        /// The int cast needs a boxed int; storing 2.0 in slot 5 through ParameterInfo makes this
        /// getter throw InvalidCastException.
        /// </summary>
        public int contour_field_precision { get { return (int) m_gpParameters[5]; } set { m_gpParameters[5] = value; } }
        public double index_interval { get { return (double) m_gpParameters[6]; } set { m_gpParameters[6] = value; } }
        public string index_interval_field { get { return m_gpParameters[7] as string; } set { m_gpParameters[7] = value; } }
        public double z_factor { get { return (double) m_gpParameters[8]; } set { m_gpParameters[8] = value; } }
        public double pyramid_level_resolution { get { return (double) m_gpParameters[9]; } set { m_gpParameters[9] = value; } }
        /// <summary>
        /// Directory where toolbox is stored
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        /// <summary>
        /// Name of toolbox where tool is contained
        /// </summary>
        public string ToolboxName
        {
            get { return @"3D Analyst Tools.tbx"; }
        }
        /// <summary>
        /// Name of the tool.
        /// </summary>
        public string ToolName
        {
            get { return "SurfaceContour"; }
        }
        /// <summary>
        /// Alias of toolbox
        /// </summary>
        public string Alias
        {
            get { return "3d"; }
        }

        /// <summary>
        /// Array of Parameters.
        /// </summary>
        public object[] ParameterInfo
        {
            // Returns the field itself, so writes through the array and writes through the
            // properties share one storage.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // Default to toolbox install directory
            const string defaultValue = "[SYSTEMTOOLBOXLOCATION]";

            // For an assembly file "Tools.dll" this looks for "Tools.dll.config" in the same
            // folder.
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(configFile);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // The directory attribute must exist; otherwise the indexer returns null and
                    // reading Value throws.
                    return node.Attributes["directory"].Value;
                }
            }

            return defaultValue;
        }
    }

}
