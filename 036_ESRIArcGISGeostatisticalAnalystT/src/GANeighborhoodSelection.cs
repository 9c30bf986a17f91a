/*
 * Gathers the nine arguments of the GANeighborhoodSelection tool into one positional object array
 * read through IGPProcess, with a typed property for each slot and fixed tool, toolbox and alias
 * strings. The eight-argument constructor fills slots 0 to 7, leaving only shape_type null, and
 * the parameterless constructor leaves all nine null. Numeric slots hold boxed ints or doubles, so
 * their getters depend on the exact boxed type stored.
 */
namespace ESRI.ArcGIS.GeostatisticalAnalystTools
{
    public class GANeighborhoodSelection : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slots: 0 dataset, 1 output layer, 2 point, 3 max neighbours, 4 min neighbours, 5 minor
        /// semiaxis, 6 major semiaxis, 7 angle, 8 shape type.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public GANeighborhoodSelection()
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Each argument goes through its property setter, which boxes it with that property's
        /// type. An int literal 45 given for angle is converted to double by the parameter and
        /// stored as a boxed 45.0.
        /// </summary>
        public GANeighborhoodSelection(object in_dataset, object out_layer, object point_coord, int neighbors_max, int neighbors_min, double minor_semiaxis, double major_semiaxis, double angle)
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_dataset = in_dataset;
            this.out_layer = out_layer;
            this.point_coord = point_coord;
            this.neighbors_max = neighbors_max;
            this.neighbors_min = neighbors_min;
            this.minor_semiaxis = minor_semiaxis;
            this.major_semiaxis = major_semiaxis;
            this.angle = angle;
        }

        /// <summary>in_dataset - in_dataset</summary>
        public object in_dataset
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

        /// <summary>out_layer - out_layer</summary>
        public object out_layer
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

        /// <summary>point_coord - point_coord</summary>
        public object point_coord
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
                // Unboxes slot 3: it throws NullReferenceException while unset, and
                // InvalidCastException if ParameterInfo was used to store anything but an int.
                return (int)m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>neighbors_min - neighbors_min</summary>
        public int neighbors_min
        {
            get
            {
                return (int)m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        /// <summary>minor_semiaxis - minor_semiaxis</summary>
        public double minor_semiaxis
        {
            get
            {
                // Requires a boxed double. The setter always stores one, so minor_semiaxis = 100
                // stores 100.0, but an int 100 written directly into ParameterInfo[5] makes this
                // cast throw InvalidCastException.
                return (double)m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        /// <summary>major_semiaxis - major_semiaxis</summary>
        public double major_semiaxis
        {
            get
            {
                return (double)m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        /// <summary>angle - angle</summary>
        public double angle
        {
            get
            {
                // Same double unboxing as the semiaxes, on slot 7; an unset angle throws
                // NullReferenceException.
                return (double)m_gpParameters[7];
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        /// <summary>shape_type - shape_type</summary>
        public string shape_type
        {
            get
            {
                // Shape type is the one slot the long constructor leaves out, so it reads null
                // until it is assigned.
                return m_gpParameters[8] as string;
            }
            set
            {
                m_gpParameters[8] = value;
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
                return "GANeighborhoodSelection";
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
                // The same array instance the properties use; writes through it bypass the typed
                // setters and their boxing.
                return m_gpParameters;

            }
        }

        private string ResolveDirectory()
        {
            string AssemblyDirectory = "[SYSTEMTOOLBOXLOCATION]";

            // The lookup file is this assembly's own path with .config appended, for example
            // Tools.dll.config beside Tools.dll.
            string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFilePath);

            if (configInfo.Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                // Load throws on a file that is not well-formed XML, and the constructor does not
                // catch it.
                doc.Load(configFilePath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                // Without a configuration/toolbox element the default stays. With one, a missing
                // directory attribute makes the Value read throw NullReferenceException.
                if (node != null)
                    AssemblyDirectory = node.Attributes["directory"].Value;
            }
            return AssemblyDirectory;
        }
    }
}
