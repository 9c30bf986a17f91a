/*
 * Describes the PointFileInformation tool to a geoprocessor through IGPProcess, and stores its
 * eleven inputs by position in an object array. The constructors allocate the array and resolve
 * the toolbox directory from an optional assembly config file; the three-argument form then sets
 * the input, output and file type. Typed properties map to slots 0 to 10, and ParameterInfo
 * returns the same array.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;
using System.Xml;
using System.Reflection;
using System.IO;


namespace ESRI.ArcGIS.Analyst3DTools
{
    public class PointFileInformation : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public PointFileInformation()
        {
            // Eleven slots; min_point_spacing at index 10 is the last, so a new parameter needs a
            // larger array.
            m_gpParameters = new object[11];

            m_ToolboxDirectory = ResolveDirectory();
            
        }

        public PointFileInformation(
            object input,
            object out_feature_class,
            string in_file_type)
        {
            m_gpParameters = new object[11];

            m_ToolboxDirectory = ResolveDirectory();
            
            this.input = input;
            this.out_feature_class = out_feature_class;
            // in_file_type is a string parameter, so after construction slot 2 holds a string or
            // null.
            this.in_file_type = in_file_type;
        }

        public object input { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        public object out_feature_class { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        public string in_file_type { get { return m_gpParameters[2] as string; } set { m_gpParameters[2] = value; } }
        public string file_suffix { get { return m_gpParameters[3] as string; } set { m_gpParameters[3] = value; } }
        public object input_coordinate_system { get { return m_gpParameters[4]; } set { m_gpParameters[4] = value; } }
        public string folder_recursion { get { return m_gpParameters[5] as string; } set { m_gpParameters[5] = value; } }
        /// <summary>
        /// Slots 3 and 5 to 9 are strings read with as, so an unset slot or a non-string value
        /// reads as null without throwing.
        /// </summary>
        public string extrude_geometry { get { return m_gpParameters[6] as string; } set { m_gpParameters[6] = value; } }
        public string decimal_separator { get { return m_gpParameters[7] as string; } set { m_gpParameters[7] = value; } }
        public string summarize_by_class_code { get { return m_gpParameters[8] as string; } set { m_gpParameters[8] = value; } }
        public string improve_las_point_spacing { get { return m_gpParameters[9] as string; } set { m_gpParameters[9] = value; } }
        /// <summary>
        /// This is the only value-typed slot here; reading it before assignment throws
        /// NullReferenceException when unboxing null, and a boxed int stored through ParameterInfo
        /// throws InvalidCastException.
        /// </summary>
        public double min_point_spacing { get { return (double) m_gpParameters[10]; } set { m_gpParameters[10] = value; } }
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
            get { return "PointFileInformation"; }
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

            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            // Without a config file the XML steps are skipped and the default string is returned.
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument doc = new XmlDocument();
                // Load throws on malformed XML, and the exception leaves the constructor.
                doc.Load(configFile);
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
