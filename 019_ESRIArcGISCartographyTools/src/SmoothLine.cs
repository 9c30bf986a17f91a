/*
 * Wraps the SmoothLine tool as an IGPProcess backed by a seven-slot object array. Each property
 * stands for one index. ParameterInfo returns the array itself, so properties and caller share one
 * set of values. Both constructors size the array and resolve the toolbox directory. The
 * four-argument one then fills slots 0 to 3, leaving endpoint_option, error_option and in_barriers
 * null.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.CartographyTools
{
    public class SmoothLine : IGPProcess
    {
        /// <summary>
        /// Stores boxed parameters in the exact order ParameterInfo exposes them.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public SmoothLine()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// The algorithm string is stored as given; the constructor does not check it against
        /// allowed values.
        /// </summary>
        public SmoothLine(object in_features, object out_feature_class, string algorithm, object tolerance)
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
        /// The "as string" read yields null if the slot is empty or holds a non-string.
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
        /// Neither constructor sets slot 4, so it reads null until assigned.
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
        /// Slot 6 takes any object and is left null unless set.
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
            // Overrides the directory obtained from the config file at construction time.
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
            { return "SmoothLine"; }
        }
        public string Alias
        {
            get
            { return "cartography"; }
        }
        public object[] ParameterInfo
        {
            // Hands back the backing array itself, so edits made through it appear in the
            // properties.
            get
            { return m_gpParameters; }
        }
        /// <summary>
        /// Uses the placeholder literal unless the executing assembly's path plus ".config" names
        /// an existing file with a configuration/toolbox node. If so, it returns that node's
        /// directory attribute. The attribute must be present, as .Value is read with no null
        /// check.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument document = new XmlDocument();
                // Keeps Load from resolving external DTDs or entities referenced by the config.
                document.XmlResolver = null;
                // A malformed file throws an XmlException, which the calling constructor does not
                // catch.
                document.Load(configFile);
                XmlNode toolbox = document.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                    resolvedToolboxDirectory = toolbox.Attributes["directory"].Value;
            }
            return resolvedToolboxDirectory;
        }
    }
}
