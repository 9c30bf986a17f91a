/*
 * Exposes the SimplifyBuilding tool through IGPProcess by storing its six parameters in an object
 * array that the properties index into. ParameterInfo passes that same array on. The constructors
 * allocate the array and resolve the toolbox directory before assigning anything. The
 * three-argument constructor fills slots 0 to 2, while minimum_area, conflict_option and
 * in_barriers stay null until set.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.CartographyTools
{
    public class SimplifyBuilding : IGPProcess
    {
        /// <summary>
        /// Boxed parameters in ParameterInfo order. Reassigning an index here would shift which
        /// argument the tool receives.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public SimplifyBuilding()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// simplification_tolerance is taken as object, so its slot keeps whatever type the caller
        /// passes.
        /// </summary>
        public SimplifyBuilding(object in_features, object out_feature_class, object simplification_tolerance)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
            this.simplification_tolerance = simplification_tolerance;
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
        public object simplification_tolerance
        {
            get
            { return m_gpParameters[2]; }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// Slot 3 is assigned only through this property.
        /// </summary>
        public object minimum_area
        {
            get
            { return m_gpParameters[3]; }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// Reading with "as" gives null for an empty slot or a non-string value, without an
        /// exception.
        /// </summary>
        public string conflict_option
        {
            get
            { return m_gpParameters[4] as string; }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        public object in_barriers
        {
            get
            { return m_gpParameters[5]; }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        public string ToolboxDirectory
        {
            get
            { return m_ToolboxDirectory; }
            // Setting this after construction replaces the config-derived directory.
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
            { return "SimplifyBuilding"; }
        }
        public string Alias
        {
            get
            { return "cartography"; }
        }
        public object[] ParameterInfo
        {
            // The array itself is returned, so callers share storage with the properties.
            get
            { return m_gpParameters; }
        }
        /// <summary>
        /// Returns the placeholder literal by default. If the assembly path plus ".config" names an
        /// existing file with a configuration/toolbox element, it returns that element's directory
        /// attribute instead. That attribute must be present, since .Value is read directly.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument document = new XmlDocument();
                // Without a resolver, Load does not follow external entity or DTD references in
                // the file.
                document.XmlResolver = null;
                // An unreadable or malformed config throws here and aborts construction.
                document.Load(configFile);
                XmlNode toolbox = document.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                    resolvedToolboxDirectory = toolbox.Attributes["directory"].Value;
            }
            return resolvedToolboxDirectory;
        }
    }
}
