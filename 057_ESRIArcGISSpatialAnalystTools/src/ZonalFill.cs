/*
 * Wraps the zonal fill tool as an IGPProcess that holds three parameters in one object array. Each
 * property maps to one slot, and ParameterInfo returns the array itself. Construction also
 * resolves the toolbox directory from an optional config file beside the assembly.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    /// <summary>
    /// <para>Fills the zones of a zone raster using values taken from a weight raster.</para>
    /// </summary>
    public class ZonalFill : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public ZonalFill() 
        {
            // All three slots start null; the object-typed getters then return null and do not
            // throw.
            m_gpParameters = new object[3];

            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// All three parameters are required, so this overload fills every slot.
        /// </summary>
        public ZonalFill(object in_zone_raster, object in_weight_raster, object out_raster) 
        {
            m_gpParameters = new object[3];

            m_ToolboxDirectory = ResolveDirectory();

            this.in_zone_raster = in_zone_raster;
            this.in_weight_raster = in_weight_raster;
            this.out_raster = out_raster;
        }

        /// <summary>
        /// Property index equals the position in ParameterInfo: zone raster, then weight raster,
        /// then output.
        /// </summary>
        private object[] m_gpParameters;
        public object in_zone_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_weight_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object out_raster
        {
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
            get { return "ZonalFill"; }
        }

        public string Alias
        {
            get { return "sa"; }
        }

        public object[] ParameterInfo
        {
            // Returns the same array the properties write to.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Appends ".config" to the assembly location and, if that file exists and has a
        /// configuration/toolbox element, returns that element's directory attribute. Otherwise it
        /// keeps the fixed default string.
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
                // With the resolver cleared, Load does not fetch external DTDs or entities.
                doc.XmlResolver = null;
                doc.Load(assemblyConfig);

                // Only the first toolbox child of a root configuration element is used.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                    toolboxDirectory = node.Attributes["directory"].Value;
            }

            return toolboxDirectory;
        }

    }
}
