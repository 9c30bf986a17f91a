/*
 * Wraps the zonal statistics-as-table tool as an IGPProcess. It keeps six parameters in one object
 * array that ParameterInfo returns unchanged, and each property is tied to a single slot.
 * Construction allocates the array and resolves the toolbox directory from an optional config file
 * beside the assembly, falling back to a fixed string.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    /// <summary>
    /// <para>This tool calculates statistics on values of a raster  within the zones of another dataset and reports the results to a table.</para>
    /// </summary>
    public class ZonalStatisticsAsTable : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public ZonalStatisticsAsTable() 
        {
            // All six slots start null. No getter unboxes, so an unset value reads back as null.
            m_gpParameters = new object[6];

            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 3; ignore_nodata and statistics_type stay null until set.
        /// </summary>
        public ZonalStatisticsAsTable(object in_zone_data, object zone_field, object in_value_raster, object out_table) 
        {
            m_gpParameters = new object[6];

            m_ToolboxDirectory = ResolveDirectory();

            this.in_zone_data = in_zone_data;
            this.zone_field = zone_field;
            this.in_value_raster = in_value_raster;
            this.out_table = out_table;
        }

        /// <summary>
        /// ignore_nodata is slot 4 and statistics_type is slot 5, the reverse of ZonalStatistics,
        /// so code that fills ParameterInfo by index must use this class's own order.
        /// </summary>
        private object[] m_gpParameters;
        public object in_zone_data
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object zone_field
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object in_value_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object out_table
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string ignore_nodata
        {
            // Read with 'as', so a value that is not a string returns null.
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string statistics_type
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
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
            get { return "ZonalStatisticsAsTable"; }
        }

        public string Alias
        {
            get { return "sa"; }
        }

        public object[] ParameterInfo
        {
            // Returns the array itself, so writes through it change the properties.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Appends ".config" to the assembly location and, when that file exists and has a
        /// configuration/toolbox element, returns its directory attribute. Otherwise it returns the
        /// default literal.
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
                // With no resolver set, Load does not fetch external DTDs or entities.
                doc.XmlResolver = null;
                doc.Load(assemblyConfig);

                // The path starts at the document node, so only a root element named configuration
                // can match.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                    toolboxDirectory = node.Attributes["directory"].Value;
            }

            return toolboxDirectory;
        }

    }
}
