/*
 * Describes the PolygonVolume tool to a geoprocessor through IGPProcess, and holds eight inputs by
 * position in an object array. The constructors allocate the array and resolve the toolbox
 * directory from an optional config file beside the assembly; the three-argument form fills the
 * surface, features and height field. ParameterInfo exposes the array that the typed properties
 * read and write.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;
using System.Xml;
using System.Reflection;
using System.IO;


namespace ESRI.ArcGIS.Analyst3DTools
{
    public class PolygonVolume : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public PolygonVolume()
        {
            // Eight slots, indexes 0 to 7; output_feature_class at 7 is the last.
            m_gpParameters = new object[8];

            m_ToolboxDirectory = ResolveDirectory();
            
        }

        public PolygonVolume(
            object in_surface,
            object in_feature_class,
            string in_height_field)
        {
            m_gpParameters = new object[8];

            m_ToolboxDirectory = ResolveDirectory();
            
            // Each value lands in the slot that its property uses: the surface goes to 0, the
            // feature class to 1 and the height field to 2.
            this.in_surface = in_surface;
            this.in_feature_class = in_feature_class;
            this.in_height_field = in_height_field;
        }

        public object in_surface { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        public object in_feature_class { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        public string in_height_field { get { return m_gpParameters[2] as string; } set { m_gpParameters[2] = value; } }
        public string reference_plane { get { return m_gpParameters[3] as string; } set { m_gpParameters[3] = value; } }
        public string out_volume_field { get { return m_gpParameters[4] as string; } set { m_gpParameters[4] = value; } }
        public string surface_area_field { get { return m_gpParameters[5] as string; } set { m_gpParameters[5] = value; } }
        /// <summary>
        /// Slot 6 must hold a boxed double; if it is unset, reading it throws
        /// NullReferenceException, and a value such as 5 stored as int through ParameterInfo throws
        /// InvalidCastException.
        /// </summary>
        public double pyramid_level_resolution { get { return (double) m_gpParameters[6]; } set { m_gpParameters[6] = value; } }
        public object output_feature_class { get { return m_gpParameters[7]; } set { m_gpParameters[7] = value; } }
        /// <summary>
        /// Directory where toolbox is stored
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Replaces the directory found at construction.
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
            get { return "PolygonVolume"; }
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
            // The live array is returned, so a caller can set any slot directly and bypass the
            // typed setters.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // Default to toolbox install directory
            const string defaultValue = "[SYSTEMTOOLBOXLOCATION]";

            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(configFile);
                // Only the first toolbox element under the root configuration element is read.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    return node.Attributes["directory"].Value;
                }
            }

            return defaultValue;
        }
    }

}
