/*
 * Expresses the SmoothPolygon tool as an IGPProcess whose seven parameters are held in one object
 * array indexed by the named properties. ParameterInfo returns that array directly. The
 * constructors allocate it and resolve the toolbox directory first. The four-argument constructor
 * assigns the input, the output, algorithm and tolerance. Slots 4 to 6 stay null until their
 * properties are set.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.CartographyTools
{
    public class SmoothPolygon : IGPProcess
    {
        /// <summary>
        /// Each index is one parameter position as reported by ParameterInfo; unassigned optional
        /// ones remain null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public SmoothPolygon()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// tolerance is untyped, so a numeric or string value is boxed into slot 3 unchanged.
        /// </summary>
        public SmoothPolygon(object in_features, object out_feature_class, string algorithm, object tolerance)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
            this.algorithm = algorithm;
            this.tolerance = tolerance;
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
        /// <summary>
        /// Returns null rather than throwing when slot 2 is unset or not a string.
        /// </summary>
        public string algorithm
        {
            get
            { return m_gpParameters[2] as string; }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        public object tolerance
        {
            get
            { return m_gpParameters[3]; }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        /// <summary>
        /// Slots 4 and 5 hold option strings that only their setters fill.
        /// </summary>
        public string endpoint_option
        {
            get
            { return m_gpParameters[4] as string; }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        public string error_option
        {
            get
            { return m_gpParameters[5] as string; }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        /// <summary>
        /// Slot 6 is set only through this property.
        /// </summary>
        public object in_barriers
        {
            get
            { return m_gpParameters[6]; }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        public string ToolboxDirectory
        {
            get
            { return m_ToolboxDirectory; }
            // Replaces the config-derived directory for this instance only.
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
            { return "SmoothPolygon"; }
        }
        public string Alias
        {
            get
            { return "cartography"; }
        }
        public object[] ParameterInfo
        {
            // Returns the same array the properties read, so writes through it change property
            // values.
            get
            { return m_gpParameters; }
        }
        /// <summary>
        /// Defaults to the placeholder literal. When a file at the assembly's full path plus
        /// ".config" exists and contains configuration/toolbox, it returns that element's directory
        /// attribute, which must exist because .Value is read without a check.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument document = new XmlDocument();
                // Load will not follow external entity or DTD references once the resolver is
                // null.
                document.XmlResolver = null;
                // Invalid XML throws here, and the exception reaches the caller of the
                // constructor.
                document.Load(configFile);
                XmlNode toolbox = document.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                    resolvedToolboxDirectory = toolbox.Attributes["directory"].Value;
            }
            return resolvedToolboxDirectory;
        }
    }
}
