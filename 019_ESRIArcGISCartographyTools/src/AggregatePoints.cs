/*
 * Wraps the toolbox tool named AggregatePoints as an IGPProcess by keeping its four parameters in
 * one object array. Each named property reads or writes one fixed slot of that array, and
 * ParameterInfo hands the same array to whoever runs the tool. Both constructors size the array
 * and resolve the toolbox directory before any property is touched, so the three-argument
 * constructor can fill slots 0 to 2 safely.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.CartographyTools
{
    public class AggregatePoints : IGPProcess
    {
        /// <summary>
        /// Slot positions are the order in which ParameterInfo exposes the values; a slot nobody
        /// assigns stays null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public AggregatePoints()
        {
            m_gpParameters = new object[4];
            // Every new instance reads the config file here, so a config change is seen by objects
            // created after it.
            m_ToolboxDirectory = ResolveDirectory();
        }
        public AggregatePoints(object in_features, object out_feature_class, object aggregation_distance)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
            this.aggregation_distance = aggregation_distance;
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
        public object aggregation_distance
        {
            get
            { return m_gpParameters[2]; }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// Neither constructor fills slot 3, so it stays null unless assigned after construction.
        /// </summary>
        public object out_table
        {
            get
            { return m_gpParameters[3]; }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        public string ToolboxDirectory
        {
            get
            { return m_ToolboxDirectory; }
            // Assigning here replaces whatever ResolveDirectory found.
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
            { return "AggregatePoints"; }
        }
        public string Alias
        {
            get
            { return "cartography"; }
        }
        public object[] ParameterInfo
        {
            // Returns the live array rather than a copy, so writing into it changes what the
            // properties return.
            get
            { return m_gpParameters; }
        }
        /// <summary>
        /// Returns the placeholder literal unless a config file next to the executing assembly
        /// holds a configuration/toolbox element. That file's path is the assembly's full path plus
        /// ".config", so Tools.dll is paired with Tools.dll.config. A toolbox element must carry a
        /// directory attribute, because .Value is read without checking it.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument document = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities that the config
                // file references.
                document.XmlResolver = null;
                // A malformed file makes Load throw an XmlException, and that exception escapes
                // the constructor.
                document.Load(configFile);
                XmlNode toolbox = document.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                    resolvedToolboxDirectory = toolbox.Attributes["directory"].Value;
            }
            return resolvedToolboxDirectory;
        }
    }
}
