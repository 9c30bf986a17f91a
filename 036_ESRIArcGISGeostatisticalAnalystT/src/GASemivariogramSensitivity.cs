/*
 * Carries the twelve arguments of the GASemivariogramSensitivity tool for IGPProcess callers: one
 * fixed-order object array, a typed property per slot, and constant tool, toolbox and alias names.
 * The four-argument constructor fills the model source, datasets and locations in slots 0 to 2 and
 * the output table in slot 11, so the eight settings between them start null. Those settings come
 * in pairs, a double percentage followed by an int count, for nugget, partial sill, range and
 * minor range.
 */
namespace ESRI.ArcGIS.GeostatisticalAnalystTools
{
    public class GASemivariogramSensitivity : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot layout: 0 to 2 inputs, 3 and 4 nugget, 5 and 6 partial sill, 7 and 8 range, 9 and
        /// 10 minor range, 11 output table. In slots 3 to 10, odd indices hold doubles and even
        /// indices hold ints.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public GASemivariogramSensitivity()
        {
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// out_table goes to the last slot, 11, past the optional pairs, which this constructor
        /// does not touch.
        /// </summary>
        public GASemivariogramSensitivity(object in_ga_model_source, object in_datasets, object in_locations, object out_table)
        {
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_ga_model_source = in_ga_model_source;
            this.in_datasets = in_datasets;
            this.in_locations = in_locations;
            this.out_table = out_table;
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

        /// <summary>nugget_span_percents - nugget_span_percents</summary>
        public double nugget_span_percents
        {
            get
            {
                // Unboxes slot 3 as a double. When unset it throws NullReferenceException; set
                // through the property, nugget_span_percents = 20 stores 20.0 and reads back 20.0.
                return (double)m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>nugget_calc_times - nugget_calc_times</summary>
        public int nugget_calc_times
        {
            get
            {
                // Expects a boxed int in slot 4. A double placed there through ParameterInfo, such
                // as 5.0, makes this throw InvalidCastException rather than convert.
                return (int)m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        /// <summary>partialsill_span_percents - partialsill_span_percents</summary>
        public double partialsill_span_percents
        {
            get
            {
                // Partial sill percentage, with the same double unboxing rule as the nugget one,
                // on slot 5.
                return (double)m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        /// <summary>partialsill_calc_times - partialsill_calc_times</summary>
        public int partialsill_calc_times
        {
            get
            {
                return (int)m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        /// <summary>range_span_percents - range_span_percents</summary>
        public double range_span_percents
        {
            get
            {
                return (double)m_gpParameters[7];
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        /// <summary>range_calc_times - range_calc_times</summary>
        public int range_calc_times
        {
            get
            {
                // Range count on slot 8; like every count getter here, it fails while the slot is
                // still null.
                return (int)m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }

        /// <summary>minrange_span_percents - minrange_span_percents</summary>
        public double minrange_span_percents
        {
            get
            {
                // Minor range percentage on slot 9, the last double in the run of settings.
                return (double)m_gpParameters[9];
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }

        /// <summary>minrange_calc_times - minrange_calc_times</summary>
        public int minrange_calc_times
        {
            get
            {
                return (int)m_gpParameters[10];
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }

        /// <summary>out_table - out_table</summary>
        public object out_table
        {
            get
            {
                // Plain object slot: an unset output table reads as null instead of throwing.
                return m_gpParameters[11];
            }
            set
            {
                m_gpParameters[11] = value;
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
                return "GASemivariogramSensitivity";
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
                // Returns the shared array itself. A caller filling it directly must put ints and
                // doubles in the slots the typed getters expect.
                return m_gpParameters;

            }
        }

        private string ResolveDirectory()
        {
            string AssemblyDirectory = "[SYSTEMTOOLBOXLOCATION]";

            // The config file path is the assembly path plus .config, so Tools.dll looks for
            // Tools.dll.config.
            string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFilePath);

            if (configInfo.Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // No resolver is set, so Load does not follow references to external DTDs or
                // entities.
                doc.XmlResolver = null;
                doc.Load(configFilePath);
                // Only the first toolbox element under a root configuration element is considered.
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                // If that element is found, its directory attribute replaces the default; if the
                // attribute is absent, reading Value throws NullReferenceException.
                if (node != null)
                    AssemblyDirectory = node.Attributes["directory"].Value;
            }
            return AssemblyDirectory;
        }
    }
}
