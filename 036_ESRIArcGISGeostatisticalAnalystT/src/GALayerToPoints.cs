/*
 * Packs the five arguments of the GALayerToPoints tool into a positional object array behind typed
 * properties, with fixed strings naming the tool, its toolbox and its alias. Each constructor
 * allocates the array and resolves the toolbox directory from an optional XML config file beside
 * the assembly. The three-argument constructor sets the layer, the locations and the output
 * feature class, skipping the z field slot between them.
 */
namespace ESRI.ArcGIS.GeostatisticalAnalystTools
{
    public class GALayerToPoints : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slots: 0 layer, 1 locations, 2 z field, 3 output feature class, 4 append_all_fields.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public GALayerToPoints()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Writes slots 0, 1 and 3; slot 2 (z_field) and slot 4 stay null, so z_field reads back
        /// null until it is set.
        /// </summary>
        public GALayerToPoints(object in_geostat_layer, object in_locations, object out_feature_class)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_geostat_layer = in_geostat_layer;
            this.in_locations = in_locations;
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

        /// <summary>in_locations - in_locations</summary>
        public object in_locations
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        /// <summary>z_field - z_field</summary>
        public object z_field
        {
            get
            {
                // Returned as a plain object, so an unset z field reads as null without an
                // exception.
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        /// <summary>out_feature_class - out_feature_class</summary>
        public object out_feature_class
        {
            get
            {
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>append_all_fields - append_all_fields</summary>
        public string append_all_fields
        {
            get
            {
                // A string slot: it reads null when unset, and also when a non-string value was
                // placed there through ParameterInfo.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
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
            // Overrides the directory resolved at construction for any later reader of
            // ToolboxDirectory.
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
                return "GALayerToPoints";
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
                // No copy is made; the array returned is the one every property reads and writes.
                return m_gpParameters;

            }
        }

        private string ResolveDirectory()
        {
            string AssemblyDirectory = "[SYSTEMTOOLBOXLOCATION]";

            // Location is the full path of this assembly file; for a file Tools.dll the lookup is
            // Tools.dll.config in the same folder.
            string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFilePath);

            if (configInfo.Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                // An unreadable or malformed file makes Load throw, and the exception propagates
                // out of the constructor.
                doc.Load(configFilePath);
                // Matches only a toolbox child of a root configuration element; the first such
                // element wins.
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                    AssemblyDirectory = node.Attributes["directory"].Value;
            }
            return AssemblyDirectory;
        }
    }
}
