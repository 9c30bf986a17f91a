/*
 * Builds the argument list for the GAMovingWindowKriging tool and exposes it through IGPProcess:
 * seven values in a fixed-order object array, one typed property per slot, plus constant tool,
 * toolbox and alias names. The five-argument constructor fills every slot up to the output feature
 * class, so only cell size and the output surface grid start null. The parameterless constructor
 * leaves all seven slots null. Both constructors first set the toolbox directory from a config
 * file, when one is present.
 */
namespace ESRI.ArcGIS.GeostatisticalAnalystTools
{
    public class GAMovingWindowKriging : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slots: 0 model source, 1 datasets, 2 locations, 3 maximum neighbours, 4 output feature
        /// class, 5 cell size, 6 output surface grid.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public GAMovingWindowKriging()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// neighbors_max arrives as an int and is boxed into slot 3, so its getter works right
        /// after this constructor.
        /// </summary>
        public GAMovingWindowKriging(object in_ga_model_source, object in_datasets, object in_locations, int neighbors_max, object out_featureclass)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_ga_model_source = in_ga_model_source;
            this.in_datasets = in_datasets;
            this.in_locations = in_locations;
            this.neighbors_max = neighbors_max;
            this.out_featureclass = out_featureclass;
        }

        /// <summary>in_ga_model_source - in_ga_model_source</summary>
        public object in_ga_model_source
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

        /// <summary>in_datasets - in_datasets</summary>
        public object in_datasets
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

        /// <summary>in_locations - in_locations</summary>
        public object in_locations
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

        /// <summary>neighbors_max - neighbors_max</summary>
        public int neighbors_max
        {
            get
            {
                // Unboxes slot 3. After the parameterless constructor, with no value set, this
                // throws NullReferenceException. A value of another type written through
                // ParameterInfo, such as a double 12.0, throws InvalidCastException.
                return (int)m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>out_featureclass - out_featureclass</summary>
        public object out_featureclass
        {
            get
            {
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        /// <summary>cell_size - cell_size</summary>
        public object cell_size
        {
            get
            {
                // Untyped slot 5: whatever object is assigned is stored as it is, and an unset
                // value reads as null.
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        /// <summary>out_surface_grid - out_surface_grid</summary>
        public object out_surface_grid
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
            // Replaces the directory found by ResolveDirectory; the config file is not consulted
            // again.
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
                return "GAMovingWindowKriging";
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
                // Hands out the array the properties use, not a copy.
                return m_gpParameters;

            }
        }

        private string ResolveDirectory()
        {
            // Default kept when no config file exists or when it lacks the toolbox element.
            string AssemblyDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFilePath);

            if (configInfo.Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // A null resolver keeps Load from retrieving external entities or DTDs referenced
                // by the file.
                doc.XmlResolver = null;
                doc.Load(configFilePath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                // Only an element found at configuration/toolbox overrides the default. That
                // element must carry a directory attribute, or the Value read throws
                // NullReferenceException.
                if (node != null)
                    AssemblyDirectory = node.Attributes["directory"].Value;
            }
            return AssemblyDirectory;
        }
    }
}
