/*
 * Describes the GridIndexFeatures tool to the geoprocessor as an IGPProcess backed by a
 * twelve-slot object array. Unlike most tools here, the output feature class sits in slot 0 and
 * the input features in slot 1. The one-argument constructor fills only slot 0, and every other
 * parameter is set through its property afterwards. Several properties are typed ints that unbox
 * their slot when read.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.CartographyTools
{
    public class GridIndexFeatures : IGPProcess
    {
        /// <summary>
        /// Twelve boxed parameters in the order ParameterInfo reports them; unassigned entries
        /// remain null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public GridIndexFeatures()
        {
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Only the output is required here; the remaining eleven slots start null.
        /// </summary>
        public GridIndexFeatures(object out_feature_class)
        {
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
            this.out_feature_class = out_feature_class;
        }
        /// <summary>
        /// Slot 0 is the output here, while in_features is slot 1, so index order differs from the
        /// sibling tool classes.
        /// </summary>
        public object out_feature_class
        {
            get
            { return m_gpParameters[0]; }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        public object in_features
        {
            get
            { return m_gpParameters[1]; }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        public string intersect_feature
        {
            get
            { return m_gpParameters[2] as string; }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        public string use_page_unit
        {
            get
            { return m_gpParameters[3] as string; }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// Unboxes slot 4 as int. Reading before assigning throws NullReferenceException. A boxed
        /// long or double placed in the slot through ParameterInfo throws InvalidCastException.
        /// </summary>
        public int scale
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
        public object polygon_width
        {
            get
            { return m_gpParameters[5]; }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        public object polygon_height
        {
            get
            { return m_gpParameters[6]; }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        public object origin_coord
        {
            get
            { return m_gpParameters[7]; }
            set
            {
                m_gpParameters[7] = value;
            }
        }
        /// <summary>
        /// Same unboxing rule as scale: number_rows, number_columns and starting_page_number each
        /// throw if read while their slot is still null.
        /// </summary>
        public int number_rows
        {
            get
            {
                return (int)m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }
        public int number_columns
        {
            get
            {
                return (int)m_gpParameters[9];
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }
        public int starting_page_number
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
        /// <summary>
        /// The "as" cast returns null for an unset or non-string slot instead of throwing.
        /// </summary>
        public string label_from_origin
        {
            get
            { return m_gpParameters[11] as string; }
            set
            {
                m_gpParameters[11] = value;
            }
        }
        public string ToolboxDirectory
        {
            get
            { return m_ToolboxDirectory; }
            // Overrides the directory that ResolveDirectory returned at construction.
            set
            { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get
            { return "Cartography Tools.tbx"; }
        }
        public string ToolName
        {
            get
            { return "GridIndexFeatures"; }
        }
        public string Alias
        {
            get
            { return "cartography"; }
        }
        public object[] ParameterInfo
        {
            // Hands out the backing array, not a copy, so edits through it and through the
            // properties affect the same values.
            get
            { return m_gpParameters; }
        }
        private string ResolveDirectory()
        {
            string resolvedToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument document = new XmlDocument();
                // A null resolver stops Load from pulling in external entities or DTDs.
                document.XmlResolver = null;
                document.Load(configFile);
                XmlNode toolbox = document.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                    resolvedToolboxDirectory = toolbox.Attributes["directory"].Value;
            }
            return resolvedToolboxDirectory;
        }
    }
}
