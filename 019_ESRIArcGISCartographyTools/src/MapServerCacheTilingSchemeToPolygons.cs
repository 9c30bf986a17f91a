/*
 * Packages the MapServerCacheTilingSchemeToPolygons tool as an IGPProcess whose eight parameters
 * live in a shared object array. Each property is bound to a single index, and ParameterInfo
 * exposes the array directly. The six-argument constructor resolves the toolbox directory and then
 * fills slots 0 to 5. The antialiasing and levels slots remain null until assigned.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.CartographyTools
{
    public class MapServerCacheTilingSchemeToPolygons : IGPProcess
    {
        /// <summary>
        /// Each element holds one parameter at the position ParameterInfo presents. Nothing checks
        /// the values' types when they are written.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public MapServerCacheTilingSchemeToPolygons()
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// The three string arguments go into slots 1, 4 and 5. Later reads of those slots use "as
        /// string", so a non-string written there later reads back as null.
        /// </summary>
        public MapServerCacheTilingSchemeToPolygons(object map_document, string data_frame, object tiling_scheme, object output_feature_class, string use_map_extent, string clip_to_horizon)
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
            this.map_document = map_document;
            this.data_frame = data_frame;
            this.tiling_scheme = tiling_scheme;
            this.output_feature_class = output_feature_class;
            this.use_map_extent = use_map_extent;
            this.clip_to_horizon = clip_to_horizon;
        }
        public object map_document
        {
            get
            { return m_gpParameters[0]; }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        /// <summary>
        /// Returns null rather than throwing when slot 1 is empty or holds something other than a
        /// string.
        /// </summary>
        public string data_frame
        {
            get
            { return m_gpParameters[1] as string; }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        public object tiling_scheme
        {
            get
            { return m_gpParameters[2]; }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        public object output_feature_class
        {
            get
            { return m_gpParameters[3]; }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        public string use_map_extent
        {
            get
            { return m_gpParameters[4] as string; }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        public string clip_to_horizon
        {
            get
            { return m_gpParameters[5] as string; }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        /// <summary>
        /// Not covered by either constructor; slot 6 is null until this setter runs.
        /// </summary>
        public string antialiasing
        {
            get
            { return m_gpParameters[6] as string; }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        /// <summary>
        /// Slot 7 is untyped object, so any value, such as a list of levels, is stored as given.
        /// </summary>
        public object levels
        {
            get
            { return m_gpParameters[7]; }
            set
            {
                m_gpParameters[7] = value;
            }
        }
        public string ToolboxDirectory
        {
            get
            { return m_ToolboxDirectory; }
            // A caller-assigned directory replaces the one found in the config file.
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
            { return "MapServerCacheTilingSchemeToPolygons"; }
        }
        public string Alias
        {
            get
            { return "cartography"; }
        }
        public object[] ParameterInfo
        {
            // The returned array is the instance's own storage, so writes into it change what the
            // properties return.
            get
            { return m_gpParameters; }
        }
        /// <summary>
        /// Yields the placeholder literal unless the assembly's path with ".config" appended points
        /// to an existing file with a configuration/toolbox node. In that case the node's directory
        /// attribute is returned, and it must exist because .Value is read unguarded.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedToolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFile).Exists)
            {
                XmlDocument document = new XmlDocument();
                // Disabling the resolver means Load does not fetch external DTDs or entities named
                // in the file.
                document.XmlResolver = null;
                // Malformed XML throws here, out of the constructor that called this method.
                document.Load(configFile);
                XmlNode toolbox = document.SelectSingleNode("configuration/toolbox");
                if (toolbox != null)
                    resolvedToolboxDirectory = toolbox.Attributes["directory"].Value;
            }
            return resolvedToolboxDirectory;
        }
    }
}
