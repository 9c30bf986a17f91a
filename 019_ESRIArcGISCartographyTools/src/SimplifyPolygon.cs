/*
 * Maps the SimplifyPolygon tool onto IGPProcess, holding nine parameters in an object array that
 * each property reads or writes at a fixed index. ParameterInfo returns that array as it stands.
 * Construction always sizes the array and resolves the toolbox directory first. The four-argument
 * form then sets slots 0 to 3, leaving minimum_area, the option strings, the point output and
 * in_barriers null until assigned.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.CartographyTools
{
    public class SimplifyPolygon : IGPProcess
    {
        /// <summary>
        /// Index positions define the parameter order seen through ParameterInfo. An index must not
        /// be reused by two properties.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public SimplifyPolygon()
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// tolerance arrives as object, so whatever the caller passes is stored without conversion.
        /// </summary>
        public SimplifyPolygon(object in_features, object out_feature_class, string algorithm, object tolerance)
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
        /// Here minimum_area occupies slot 4, while SimplifyBuilding keeps it in slot 3, so slot
        /// numbers are specific to each tool class.
        /// </summary>
        public object minimum_area
        {
            get
            { return m_gpParameters[4]; }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        /// <summary>
        /// Uses "as", returning null for an unset or non-string slot.
        /// </summary>
        public string error_option
        {
            get
            { return m_gpParameters[5] as string; }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        public string collapsed_point_option
        {
            get
            { return m_gpParameters[6] as string; }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        /// <summary>
        /// Slot 7 is populated only via this setter.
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
            // Assigning here takes precedence over the directory found at construction.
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
            { return "SimplifyPolygon"; }
        }
        public string Alias
        {
            get
            { return "cartography"; }
        }
        public object[] ParameterInfo
        {
            // Callers get the same array the properties use, not a copy.
            get
            { return m_gpParameters; }
        }
        /// <summary>
        /// Returns the placeholder literal unless the assembly's ".config" file exists and has a
        /// configuration/toolbox element. In that case it returns the element's directory
        /// attribute, which must be present because .Value is dereferenced directly.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument document = new XmlDocument();
                // No resolver means Load will not retrieve external entities or DTDs.
                document.XmlResolver = null;
                // Parse failures throw from here and out of the constructor.
                document.Load(configFile);
                XmlNode toolbox = document.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                    resolvedToolboxDirectory = toolbox.Attributes["directory"].Value;
            }
            return resolvedToolboxDirectory;
        }
    }
}
