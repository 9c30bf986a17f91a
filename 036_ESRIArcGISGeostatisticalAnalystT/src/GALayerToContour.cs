/*
 * Describes one GALayerToContour run as an IGPProcess. Seven argument values live in a single
 * positional object array, each typed property reads and writes one fixed slot of it, and constant
 * strings give the tool name, toolbox file and the alias "ga". Both constructors size the array
 * and resolve the toolbox directory first. The three-argument form then fills slots 0 to 2,
 * leaving quality, classification, class count and breaks null until they are set.
 */
namespace ESRI.ArcGIS.GeostatisticalAnalystTools
{
    public class GALayerToContour : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Seven slots in fixed order: 0 layer, 1 contour type, 2 output, 3 quality, 4
        /// classification, 5 class count, 6 breaks; unset slots stay null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public GALayerToContour()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public GALayerToContour(object in_geostat_layer, string contour_type, object out_feature_class)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_geostat_layer = in_geostat_layer;
            this.contour_type = contour_type;
            this.out_feature_class = out_feature_class;
        }

        /// <summary>in_geostat_layer - in_geostat_layer</summary>
        public object in_geostat_layer
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }

        /// <summary>contour_type - contour_type</summary>
        public string contour_type
        {
            get
            {
                // The as cast returns null both for an empty slot and for a non-string value put
                // in through ParameterInfo, so a caller cannot tell the two apart.
                return m_gpParameters[1] as string;
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        /// <summary>out_feature_class - out_feature_class</summary>
        public object out_feature_class
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        /// <summary>contour_quality - contour_quality</summary>
        public string contour_quality
        {
            get
            {
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>classification_type - classification_type</summary>
        public string classification_type
        {
            get
            {
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        /// <summary>classes_count - classes_count</summary>
        public int classes_count
        {
            get
            {
                // Unboxes slot 5. Reading it before it was set throws NullReferenceException, and
                // a boxed non-int value, say a long 10 written through ParameterInfo, throws
                // InvalidCastException. The setter always stores a boxed int, so a set-then-get
                // round trip works.
                return (int)m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        /// <summary>classes_breaks - classes_breaks</summary>
        public object classes_breaks
        {
            get
            {
                return m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        /// <summary>
        /// The fully qualified path for the toolbox containing this tool. Can be Set.
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// The name of the toolbox containing this tool, including the .tbx extension.
        /// </summary>
        public string ToolboxName
        {
            get
            {
                return "Geostatistical Analyst Tools.tbx";
            }
        }

        /// <summary>
        /// The name of this tool.
        /// </summary>
        public string ToolName
        {
            get
            {
                return "GALayerToContour";
            }
        }

        /// <summary>
        /// The alias is the unique ID that is used to refer to the toolbox containing this tool.
        /// </summary>
        public string Alias
        {
            get
            {
                return "ga";
            }
        }

        /// <summary>
        /// Property to get the Collection of parameters being used.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                // Returns the stored array itself, not a copy, so changes made through it are seen
                // by the properties and the other way round.
                return m_gpParameters;

            }
        }

        private string ResolveDirectory()
        {
            string AssemblyDirectory = "[SYSTEMTOOLBOXLOCATION]";

            // Appends .config to the full path of this assembly's file, so an assembly at
            // Tools.dll is paired with Tools.dll.config in the same folder.
            string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFilePath);

            if (configInfo.Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities that the file
                // refers to.
                doc.XmlResolver = null;
                // A file that is not well-formed XML makes Load throw, and that exception escapes
                // the constructor.
                doc.Load(configFilePath);
                // The path is relative to the document node, so only a toolbox element directly
                // under a root configuration element matches; if there are several, the first in
                // document order is taken.
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                // A missing node keeps the fixed default. A toolbox element without a directory
                // attribute makes the indexer return null, and reading Value then throws
                // NullReferenceException.
                if (node != null)
                    AssemblyDirectory = node.Attributes["directory"].Value;
            }
            return AssemblyDirectory;
        }
    }
}
