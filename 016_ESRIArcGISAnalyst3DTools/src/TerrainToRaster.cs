/*
 * Describes the TerrainToRaster tool to a geoprocessor through IGPProcess, and stores six inputs
 * by position in an object array. The constructors allocate the array and resolve the toolbox
 * directory from an optional config file next to the assembly; the two-argument form fills the
 * terrain and output raster. Typed properties map to slots 0 to 5, and ParameterInfo returns the
 * same array.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;
using System.Xml;
using System.Reflection;
using System.IO;


namespace ESRI.ArcGIS.Analyst3DTools
{
    public class TerrainToRaster : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public TerrainToRaster()
        {
            // Six slots, indexes 0 to 5.
            m_gpParameters = new object[6];

            m_ToolboxDirectory = ResolveDirectory();
            
        }

        public TerrainToRaster(
            object in_terrain,
            object out_raster)
        {
            m_gpParameters = new object[6];

            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_terrain = in_terrain;
            this.out_raster = out_raster;
        }

        public object in_terrain { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        public object out_raster { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        public string data_type { get { return m_gpParameters[2] as string; } set { m_gpParameters[2] = value; } }
        public string method { get { return m_gpParameters[3] as string; } set { m_gpParameters[3] = value; } }
        /// <summary>
        /// Typed as string, so the sample distance is held as text, not as a number.
        /// </summary>
        public string sample_distance { get { return m_gpParameters[4] as string; } set { m_gpParameters[4] = value; } }
        /// <summary>
        /// Slot 5 is unboxed as double; reading it while unset throws NullReferenceException, and a
        /// boxed int such as 1 throws InvalidCastException.
        /// </summary>
        public double pyramid_level_resolution { get { return (double) m_gpParameters[5]; } set { m_gpParameters[5] = value; } }
        /// <summary>
        /// Directory where toolbox is stored
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Replaces the directory resolved at construction; the config file is not read again.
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
            get { return "TerrainToRaster"; }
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
            // The array is returned directly, so changes to it are visible through the properties.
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
                // Matches a toolbox element directly under the root configuration element; only
                // the first one is used.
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
