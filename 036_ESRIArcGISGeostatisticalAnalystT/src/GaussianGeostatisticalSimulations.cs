/*
 * Models the nineteen arguments of the GaussianGeostatisticalSimulations tool as a positional
 * object array behind typed properties, with fixed tool, toolbox and alias strings for the
 * IGPProcess interface. The four-argument constructor sets slots 0 to 3 (layer, realization count,
 * workspace, prefix). The conditioning, cell size, bounding, statistics and output slots 4 to 18
 * stay null until assigned. Most slots are untyped objects or strings that read back null when
 * empty, while number_of_realizations, quantile, threshold and out_convergence_value unbox and
 * throw when empty.
 */
namespace ESRI.ArcGIS.GeostatisticalAnalystTools
{
    public class GaussianGeostatisticalSimulations : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Order: 0 layer, 1 realizations, 2 workspace, 3 prefix, 4 conditioning features, 5
        /// conditioning field, 6 cell size, 7 bounding dataset, 8 save_simulated_rasters, 9
        /// quantile, 10 threshold, 11 stats polygons, 12 raster stat type, 13 measurement error
        /// field, 14 to 17 the out_ objects, 18 convergence value.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public GaussianGeostatisticalSimulations()
        {
            m_gpParameters = new object[19];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// number_of_realizations is boxed as an int in slot 1 by its setter, so its getter
        /// succeeds after this constructor.
        /// </summary>
        public GaussianGeostatisticalSimulations(object in_geostat_layer, int number_of_realizations, object output_workspace, string output_simulation_prefix)
        {
            m_gpParameters = new object[19];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_geostat_layer = in_geostat_layer;
            this.number_of_realizations = number_of_realizations;
            this.output_workspace = output_workspace;
            this.output_simulation_prefix = output_simulation_prefix;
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

        /// <summary>number_of_realizations - number_of_realizations</summary>
        public int number_of_realizations
        {
            get
            {
                // Unboxes slot 1. After the parameterless constructor this throws
                // NullReferenceException until a count such as 100 is assigned, which then reads
                // back as 100.
                return (int)m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        /// <summary>output_workspace - output_workspace</summary>
        public object output_workspace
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

        /// <summary>output_simulation_prefix - output_simulation_prefix</summary>
        public string output_simulation_prefix
        {
            get
            {
                // The prefix is read with as, so it is null when unset rather than an error.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>in_conditioning_features - in_conditioning_features</summary>
        public object in_conditioning_features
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

        /// <summary>conditioning_field - conditioning_field</summary>
        public object conditioning_field
        {
            get
            {
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        /// <summary>cell_size - cell_size</summary>
        public object cell_size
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

        /// <summary>in_bounding_dataset - in_bounding_dataset</summary>
        public object in_bounding_dataset
        {
            get
            {
                return m_gpParameters[7];
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        /// <summary>save_simulated_rasters - save_simulated_rasters</summary>
        public string save_simulated_rasters
        {
            get
            {
                // save_simulated_rasters is held as text; the as cast returns null for an empty
                // slot or a non-string value.
                return m_gpParameters[8] as string;
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }

        /// <summary>quantile - quantile</summary>
        public double quantile
        {
            get
            {
                // Quantile unboxes slot 9 as a double. Assigning 0.95 through the property stores
                // and returns 0.95, while an unset slot throws NullReferenceException.
                return (double)m_gpParameters[9];
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }

        /// <summary>threshold - threshold</summary>
        public double threshold
        {
            get
            {
                // Threshold follows the same double unboxing rule on slot 10; an int written
                // straight into ParameterInfo[10] throws InvalidCastException here.
                return (double)m_gpParameters[10];
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }

        /// <summary>in_stats_polygons - in_stats_polygons</summary>
        public object in_stats_polygons
        {
            get
            {
                return m_gpParameters[11];
            }
            set
            {
                m_gpParameters[11] = value;
            }
        }

        /// <summary>raster_stat_type - raster_stat_type</summary>
        public object raster_stat_type
        {
            get
            {
                // raster_stat_type is untyped, so whatever object is given is stored in slot 12
                // unchanged.
                return m_gpParameters[12];
            }
            set
            {
                m_gpParameters[12] = value;
            }
        }

        /// <summary>conditioning_measurement_error_field - conditioning_measurement_error_field</summary>
        public object conditioning_measurement_error_field
        {
            get
            {
                return m_gpParameters[13];
            }
            set
            {
                m_gpParameters[13] = value;
            }
        }

        /// <summary>out_workspace - out_workspace</summary>
        public object out_workspace
        {
            get
            {
                // Slot 14 is an object like the other out_ slots 15 to 17; each reads back null
                // until something stores a value there.
                return m_gpParameters[14];
            }
            set
            {
                m_gpParameters[14] = value;
            }
        }

        /// <summary>out_polygon_stat - out_polygon_stat</summary>
        public object out_polygon_stat
        {
            get
            {
                return m_gpParameters[15];
            }
            set
            {
                m_gpParameters[15] = value;
            }
        }

        /// <summary>out_raster_simulation - out_raster_simulation</summary>
        public object out_raster_simulation
        {
            get
            {
                return m_gpParameters[16];
            }
            set
            {
                m_gpParameters[16] = value;
            }
        }

        /// <summary>out_raster_stat - out_raster_stat</summary>
        public object out_raster_stat
        {
            get
            {
                return m_gpParameters[17];
            }
            set
            {
                m_gpParameters[17] = value;
            }
        }

        /// <summary>out_convergence_value - out_convergence_value</summary>
        public double out_convergence_value
        {
            get
            {
                // Unlike the other outputs, this one unboxes to double, so reading it while slot
                // 18 is still null throws NullReferenceException rather than returning null.
                return (double)m_gpParameters[18];
            }
            set
            {
                m_gpParameters[18] = value;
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
            // Overrides the constructor's lookup result for this instance; the config file is not
            // reread.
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
                return "GaussianGeostatisticalSimulations";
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
                // The array is returned by reference. Values placed in it directly skip the
                // setters and must already have the types the typed getters unbox.
                return m_gpParameters;

            }
        }

        private string ResolveDirectory()
        {
            // Fallback returned when the config file is missing or has no matching element.
            string AssemblyDirectory = "[SYSTEMTOOLBOXLOCATION]";

            // The config path is the assembly's file path with .config appended, so Tools.dll
            // gives Tools.dll.config.
            string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFilePath);

            if (configInfo.Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With the resolver cleared, Load does not retrieve DTDs or entities from outside
                // the file.
                doc.XmlResolver = null;
                // Unreadable or malformed XML makes Load throw, and nothing here catches it.
                doc.Load(configFilePath);
                // Looks only for a toolbox element directly inside a root configuration element,
                // taking the first match.
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                // The directory attribute is read only when the element exists; if the attribute
                // is missing, Value is read on null and throws NullReferenceException.
                if (node != null)
                    AssemblyDirectory = node.Attributes["directory"].Value;
            }
            return AssemblyDirectory;
        }
    }
}
