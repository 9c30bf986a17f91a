/*
 * Holds the five arguments of the GALayerToGrid tool for a caller that runs it through the
 * IGPProcess interface. Values go into one object array by fixed index, and the constructors
 * allocate that array and take the toolbox directory from an optional config file. The
 * two-argument constructor fills only the input layer and output grid; cell size and the two
 * points-per-block counts remain null until assigned.
 */
namespace ESRI.ArcGIS.GeostatisticalAnalystTools
{
    public class GALayerToGrid : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Index order: 0 input layer, 1 output grid, 2 cell size, 3 horizontal points per block, 4
        /// vertical points per block.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public GALayerToGrid()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public GALayerToGrid(object in_geostat_layer, object out_surface_grid)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_geostat_layer = in_geostat_layer;
            this.out_surface_grid = out_surface_grid;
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

        /// <summary>out_surface_grid - out_surface_grid</summary>
        public object out_surface_grid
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

        /// <summary>cell_size - cell_size</summary>
        public object cell_size
        {
            get
            {
                // Cell size is untyped, so any object assigned here, whether a number or
                // otherwise, is stored in slot 2 unchanged.
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        /// <summary>points_per_block_horz - points_per_block_horz</summary>
        public int points_per_block_horz
        {
            get
            {
                // Unboxing cast: if slot 3 was never assigned this throws NullReferenceException;
                // after points_per_block_horz = 4 it returns 4.
                return (int)m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>points_per_block_vert - points_per_block_vert</summary>
        public int points_per_block_vert
        {
            get
            {
                // Same rule as the horizontal count, on slot 4: the getter only works once an int
                // has been stored there.
                return (int)m_gpParameters[4];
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
            // Assigning here replaces the directory that ResolveDirectory found; the config file
            // is not read again afterwards.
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
                return "GALayerToGrid";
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
                // The caller gets the live array, so editing an element of it changes what the
                // matching property returns.
                return m_gpParameters;

            }
        }

        private string ResolveDirectory()
        {
            // Returned unchanged when the config file is absent or has no configuration/toolbox
            // element.
            string AssemblyDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            System.IO.FileInfo configInfo = new System.IO.FileInfo(configFilePath);

            if (configInfo.Exists == true)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // Clearing the resolver stops Load from reaching out for external resources named
                // in the file, such as a DTD.
                doc.XmlResolver = null;
                doc.Load(configFilePath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                // Only a node that is present overrides the default. Its directory attribute must
                // exist, because a null attribute makes the Value read throw.
                if (node != null)
                    AssemblyDirectory = node.Attributes["directory"].Value;
            }
            return AssemblyDirectory;
        }
    }
}
