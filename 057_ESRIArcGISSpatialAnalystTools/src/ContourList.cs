/*
 * Wraps the contour-list tool as an IGPProcess. The three properties map to the three slots of the
 * array that ParameterInfo returns, and construction also resolves the toolbox directory from an
 * optional config file beside the assembly.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    /// <summary>
    ///  
    ///             <para>Converts list of raster surface values to contours. Use this tool to describe a series of changing surface heights at specific levels.</para>
    /// </summary>
    public class ContourList : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public ContourList() 
        {
            // All three slots start null until the properties are set.
            m_gpParameters = new object[3];

            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// All three values are required, so this overload fills every slot.
        /// </summary>
        public ContourList(object in_raster, object out_polyline_features, object contour_values) 
        {
            m_gpParameters = new object[3];

            m_ToolboxDirectory = ResolveDirectory();

            this.in_raster = in_raster;
            this.out_polyline_features = out_polyline_features;
            this.contour_values = contour_values;
        }

        /// <summary>
        /// The slot index of each property is its position in ParameterInfo, so the order must stay
        /// input raster, output features, contour values.
        /// </summary>
        private object[] m_gpParameters;
        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_polyline_features
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object contour_values
        {
            // contour_values is kept untyped, so whatever object is assigned goes into
            // ParameterInfo unchanged.
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        private string m_ToolboxDirectory;
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "ContourList"; }
        }

        public string Alias
        {
            get { return "sa"; }
        }

        /// <summary>
        /// Returns the same array the properties use, not a copy.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Uses the directory attribute from the config file when the file and a
        /// configuration/toolbox element both exist; otherwise it returns the literal default
        /// string.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string assemblyLocation = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string assemblyConfig = assemblyLocation + ".config";

            System.IO.FileInfo fi = new System.IO.FileInfo(assemblyConfig);


            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // A null resolver keeps Load from following external references in the config.
                doc.XmlResolver = null;
                doc.Load(assemblyConfig);

                XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                    toolboxDirectory = node.Attributes["directory"].Value;
            }

            return toolboxDirectory;
        }

    }
}
