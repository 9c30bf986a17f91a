/*
 * Wraps the arguments of the EucDirection tool in the Spatial Analyst toolbox as an IGPProcess, so
 * a Geoprocessor can find the tool by directory, toolbox name, tool name and alias and read its
 * values from ParameterInfo. Every typed property reads or writes one fixed slot of a single
 * eight-element array. Both constructors resolve ToolboxDirectory from the assembly's config file
 * before any argument is stored.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class EucDirection : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region private members
        /// <summary>
        /// Positional tool arguments: a property's slot index is its position in the tool's
        /// parameter list, so moving a slot changes which argument the tool receives. Unset slots
        /// stay null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion

        #region Constructors and Destructors
        public EucDirection()
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Stores only the two required arguments; slots 2 through 7 stay null until their
        /// properties are assigned.
        /// </summary>
        public EucDirection(object in_source_data, object out_direction_raster)
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_source_data = in_source_data;
            this.out_direction_raster = out_direction_raster;
        }
        #endregion

        #region Properties
        public object in_source_data
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_direction_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Unboxes slot 2, so reading it before a value is set throws NullReferenceException. A
        /// value of another boxed type placed through ParameterInfo throws InvalidCastException.
        /// </summary>
        public double maximum_distance
        {
            get { return (double)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object cell_size
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Here the distance output sits at slot 4 and the direction output at slot 1; EucDistance
        /// swaps those two positions.
        /// </summary>
        public object out_distance_raster
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// The as cast yields null both when the slot is unset and when it holds something other
        /// than a string.
        /// </summary>
        public string distance_method
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        public object in_barrier_data
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public object out_back_direction_raster
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "EucDirection"; }
        }

        public string Alias
        {
            get { return "sa"; }
        }

        /// <summary>
        /// Returns the live array, not a copy, so writes through it show up in the properties and
        /// the reverse.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns the directory attribute of the first configuration/toolbox element in the
        /// assembly's .config file, or the placeholder literal when the file or element is absent.
        /// </summary>
        private string ResolveDirectory()
        {
            string systemToolboxDir = "[SYSTEMTOOLBOXLOCATION]";
            // An assembly loaded from Tools.dll gives Tools.dll.config beside it.
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo cfgeFileInfo = new System.IO.FileInfo(configPath);
            if (cfgeFileInfo.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // A null resolver stops the load from fetching external resources referenced by
                // the file.
                doc.XmlResolver = null;
                doc.Load(configPath);
                System.Xml.XmlNode toolboxDirNode = doc.SelectSingleNode("configuration/toolbox");
                if (toolboxDirNode != null)
                {
                    // If the element has no directory attribute, the indexer returns null and
                    // .Value throws; a malformed file has already thrown XmlException at Load.
                    systemToolboxDir = toolboxDirNode.Attributes["directory"].Value;
                }
            }
            return systemToolboxDir;
        }
        #endregion
    }
}
