/*
 * Describes the LASToMultipoint tool to a geoprocessor through IGPProcess, and keeps ten inputs by
 * position in an object array. Each constructor allocates the array and resolves the toolbox
 * directory from an optional config file beside the assembly; the three-argument one then fills
 * the input, output and point spacing. Properties map to fixed slots 0 to 9, and ParameterInfo
 * returns that same array.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;
using System.Xml;
using System.Reflection;
using System.IO;


namespace ESRI.ArcGIS.Analyst3DTools
{
    public class LASToMultipoint : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public LASToMultipoint()
        {
            // Ten slots, indexes 0 to 9, one for each property below.
            m_gpParameters = new object[10];

            m_ToolboxDirectory = ResolveDirectory();
            
        }

        public LASToMultipoint(
            object input,
            object out_feature_class,
            double average_point_spacing)
        {
            m_gpParameters = new object[10];

            m_ToolboxDirectory = ResolveDirectory();
            
            this.input = input;
            this.out_feature_class = out_feature_class;
            // Assigning through the typed setter boxes the double, so slot 2 later passes the cast
            // in its getter.
            this.average_point_spacing = average_point_spacing;
        }

        public object input { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        public object out_feature_class { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        public double average_point_spacing { get { return (double) m_gpParameters[2]; } set { m_gpParameters[2] = value; } }
        public object class_code { get { return m_gpParameters[3]; } set { m_gpParameters[3] = value; } }
        /// <summary>
        /// The @ prefix lets the keyword return serve as a property name; it maps to slot 4.
        /// </summary>
        public object @return { get { return m_gpParameters[4]; } set { m_gpParameters[4] = value; } }
        public object attribute { get { return m_gpParameters[5]; } set { m_gpParameters[5] = value; } }
        public object input_coordinate_system { get { return m_gpParameters[6]; } set { m_gpParameters[6] = value; } }
        public string file_suffix { get { return m_gpParameters[7] as string; } set { m_gpParameters[7] = value; } }
        /// <summary>
        /// If slot 8 is unset, this getter throws NullReferenceException, because null cannot be
        /// unboxed to double; check ParameterInfo[8] for null before reading.
        /// </summary>
        public double z_factor { get { return (double) m_gpParameters[8]; } set { m_gpParameters[8] = value; } }
        public string folder_recursion { get { return m_gpParameters[9] as string; } set { m_gpParameters[9] = value; } }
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
            get { return "LASToMultipoint"; }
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
            // Callers get the live array, not a copy, so clearing a slot there also clears the
            // matching property.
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
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // The toolbox element needs a directory attribute; otherwise the indexer
                    // returns null and reading Value throws.
                    return node.Attributes["directory"].Value;
                }
            }

            return defaultValue;
        }
    }

}
