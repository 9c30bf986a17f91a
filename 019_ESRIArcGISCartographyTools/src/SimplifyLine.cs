/*
 * Presents the SimplifyLine tool as an IGPProcess whose nine parameters are held in one object
 * array. Every property is a fixed-index view, some typed as string through "as". ParameterInfo
 * returns the array for the caller to use as the tool's argument list. The four-argument
 * constructor fills slots 0 to 3 after resolving the toolbox directory. Slots 4 to 8 stay null
 * until their setters run.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.CartographyTools
{
    public class SimplifyLine : IGPProcess
    {
        /// <summary>
        /// One element per parameter, in the order ParameterInfo reports them; unset optional
        /// parameters remain null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public SimplifyLine()
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Only algorithm is typed; tolerance is object, so values such as a number or a string are
        /// both stored unchanged.
        /// </summary>
        public SimplifyLine(object in_features, object out_feature_class, string algorithm, object tolerance)
        {
            m_gpParameters = new object[9];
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
        /// Uses "as", so a slot that is unset or holds a non-string reads as null rather than
        /// throwing.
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
        /// Slots 4, 5 and 6 hold the three option strings, and none of them is set by a
        /// constructor.
        /// </summary>
        public string error_resolving_option
        {
            get
            { return m_gpParameters[4] as string; }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        public string collapsed_point_option
        {
            get
            { return m_gpParameters[5] as string; }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        public string error_checking_option
        {
            get
            { return m_gpParameters[6] as string; }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        /// <summary>
        /// Slot 7 receives a second output location only when assigned here.
        /// </summary>
        public object out_point_feature_class
        {
            get
            { return m_gpParameters[7]; }
            set
            {
                m_gpParameters[7] = value;
            }
        }
        public object in_barriers
        {
            get
            { return m_gpParameters[8]; }
            set
            {
                m_gpParameters[8] = value;
            }
        }
        public string ToolboxDirectory
        {
            get
            { return m_ToolboxDirectory; }
            // A value assigned here overrides the directory resolved from the config file.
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
            { return "SimplifyLine"; }
        }
        public string Alias
        {
            get
            { return "cartography"; }
        }
        public object[] ParameterInfo
        {
            // Returns the live backing array, not a copy.
            get
            { return m_gpParameters; }
        }
        /// <summary>
        /// Begins with the placeholder literal. It returns the directory attribute of
        /// configuration/toolbox only when the file at the executing assembly's path plus ".config"
        /// exists and contains that node. The attribute is read without a null check, so the node
        /// must carry it.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument document = new XmlDocument();
                // Clearing the resolver keeps Load from fetching external DTDs or entities.
                document.XmlResolver = null;
                // A malformed config raises an XmlException that propagates out of the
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
