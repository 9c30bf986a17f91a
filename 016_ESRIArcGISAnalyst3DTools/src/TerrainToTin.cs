/*
 * Describes the TerrainToTin tool to a geoprocessor through IGPProcess, and holds five inputs by
 * position in an object array. Both constructors allocate the array and resolve the toolbox
 * directory from an optional config file beside the assembly; the two-argument form also sets the
 * terrain and output. ParameterInfo exposes the array that the typed properties write into.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;
using System.Xml;
using System.Reflection;
using System.IO;


namespace ESRI.ArcGIS.Analyst3DTools
{
    public class TerrainToTin : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public TerrainToTin()
        {
            // Five slots, 0 to 4; clip_to_extent at 4 is the last.
            m_gpParameters = new object[5];

            m_ToolboxDirectory = ResolveDirectory();
            
        }

        public TerrainToTin(
            object in_terrain,
            object out_tin)
        {
            m_gpParameters = new object[5];

            m_ToolboxDirectory = ResolveDirectory();
            
            // These setters work only after the array allocation above, since each of them writes
            // into it.
            this.in_terrain = in_terrain;
            this.out_tin = out_tin;
        }

        public object in_terrain { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        public object out_tin { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        /// <summary>
        /// If this slot is unset, reading it throws NullReferenceException, because null cannot be
        /// unboxed to double.
        /// </summary>
        public double pyramid_level_resolution { get { return (double) m_gpParameters[2]; } set { m_gpParameters[2] = value; } }
        /// <summary>
        /// Needs a boxed int; a double such as 5000.0 stored through ParameterInfo throws
        /// InvalidCastException here.
        /// </summary>
        public int max_nodes { get { return (int) m_gpParameters[3]; } set { m_gpParameters[3] = value; } }
        public string clip_to_extent { get { return m_gpParameters[4] as string; } set { m_gpParameters[4] = value; } }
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
            get { return "TerrainToTin"; }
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
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // Default to toolbox install directory
            const string defaultValue = "[SYSTEMTOOLBOXLOCATION]";

            // Appends ".config" to the assembly path, so "Tools.dll" maps to "Tools.dll.config".
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(configFile);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    return node.Attributes["directory"].Value;
                }
            }

            // Returned when there is no config file or when it has no toolbox element.
            return defaultValue;
        }
    }

}
