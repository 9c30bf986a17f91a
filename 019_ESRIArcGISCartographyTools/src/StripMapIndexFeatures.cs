/*
 * Presents the StripMapIndexFeatures tool as an IGPProcess that keeps its ten parameters in an
 * object array indexed by the properties. Some properties unbox int or double values, while
 * strings are read with "as". ParameterInfo returns the array for the caller. The two-argument
 * constructor resolves the toolbox directory and fills only slots 0 and 1, so every typed numeric
 * property starts with a null slot.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.CartographyTools
{
    public class StripMapIndexFeatures : IGPProcess
    {
        /// <summary>
        /// Slot order is the order ParameterInfo presents. The int and double getters assume their
        /// slots hold values boxed as exactly those types.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public StripMapIndexFeatures()
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Only the input and output are set; the other eight slots remain null.
        /// </summary>
        public StripMapIndexFeatures(object in_features, object out_feature_class)
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
        }
        public object in_features
        {
            get
            { return m_gpParameters[0]; }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        public object out_feature_class
        {
            get
            { return m_gpParameters[1]; }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        public string use_page_unit
        {
            get
            { return m_gpParameters[2] as string; }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// Unboxes slot 3 as int. Reading it before any assignment throws NullReferenceException,
        /// and a boxed double such as 25000.0 placed through ParameterInfo throws
        /// InvalidCastException.
        /// </summary>
        public int scale
        {
            get
            {
                return (int)m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        public object length_along_line
        {
            get
            { return m_gpParameters[4]; }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        public object length_perpendicular_to_line
        {
            get
            { return m_gpParameters[5]; }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        public string page_orientation
        {
            get
            { return m_gpParameters[6] as string; }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        /// <summary>
        /// Unboxes slot 7 as double, so a boxed int such as 10 written through ParameterInfo fails
        /// the cast, while setting this property with 10 boxes it as 10.0.
        /// </summary>
        public double overlap_percentage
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
        /// <summary>
        /// Follows the same rule as scale: it throws if read while slot 8 is still null.
        /// </summary>
        public int starting_page_number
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
        /// <summary>
        /// Gives null rather than an exception when slot 9 is unset or not a string.
        /// </summary>
        public string direction_type
        {
            get
            { return m_gpParameters[9] as string; }
            set
            {
                m_gpParameters[9] = value;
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
            { return "StripMapIndexFeatures"; }
        }
        public string Alias
        {
            get
            { return "cartography"; }
        }
        public object[] ParameterInfo
        {
            // The array is shared, not copied, with the properties.
            get
            { return m_gpParameters; }
        }
        /// <summary>
        /// Returns the placeholder literal unless the assembly path plus ".config" names an
        /// existing file with a configuration/toolbox element. In that case it returns the
        /// element's directory attribute, which must be present since .Value is read directly.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument document = new XmlDocument();
                // A null resolver stops Load from fetching external DTDs or entities.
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
