/*
 * Gives the CollapseDualLinesToCenterline tool an IGPProcess form whose parameters sit in a
 * four-slot object array. The properties are thin views onto fixed indexes, and ParameterInfo
 * exposes the array itself. The constructors create the array and look up the toolbox directory
 * first. The three-argument form then fills the input, the output and maximum_width, leaving
 * minimum_width null.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.CartographyTools
{
    public class CollapseDualLinesToCenterline : IGPProcess
    {
        /// <summary>
        /// Index order matters: it is the sequence ParameterInfo presents, so moving a property to
        /// another slot reorders the tool's arguments.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public CollapseDualLinesToCenterline()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }
        public CollapseDualLinesToCenterline(object in_features, object out_feature_class, object maximum_width)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
            this.maximum_width = maximum_width;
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
        public object maximum_width
        {
            get
            { return m_gpParameters[2]; }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// Slot 3 is filled only by this setter, since no constructor takes a minimum width.
        /// </summary>
        public object minimum_width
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
            // Lets a caller point at a different toolbox folder after construction, overriding the
            // config lookup.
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
            { return "CollapseDualLinesToCenterline"; }
        }
        public string Alias
        {
            get
            { return "cartography"; }
        }
        public object[] ParameterInfo
        {
            // The same array instance is returned on every call, not a copy.
            get
            { return m_gpParameters; }
        }
        /// <summary>
        /// Falls back to the placeholder literal when the assembly's ".config" file is absent or
        /// has no configuration/toolbox node. When the node exists, its directory attribute is
        /// used, and that attribute has to be present or .Value throws.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument document = new XmlDocument();
                // Nulling the resolver keeps Load from retrieving any external resources the XML
                // refers to.
                document.XmlResolver = null;
                // A badly formed config file throws here, and the exception surfaces from
                // whichever constructor was used.
                document.Load(configFile);
                XmlNode toolbox = document.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                    resolvedToolboxDirectory = toolbox.Attributes["directory"].Value;
            }
            return resolvedToolboxDirectory;
        }
    }
}
