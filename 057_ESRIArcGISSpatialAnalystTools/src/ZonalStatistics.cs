/*
 * Wraps the zonal statistics tool as an IGPProcess with six parameters in one object array. Each
 * property reads and writes a fixed slot, and ParameterInfo returns that same array. The
 * constructors allocate the array and then look up the toolbox directory in an optional .config
 * file beside the executing assembly, keeping a fixed default when no entry exists.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    /// <summary>
    /// <para>Calculates statistics for each zone defined by another dataset, and 
    /// assigns the values to the cells of the output raster</para>
    /// </summary>
    public class ZonalStatistics : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public ZonalStatistics() 
        {
            // All six slots start null; the string getters use 'as' and the rest are untyped, so
            // no getter throws when a slot is unset.
            m_gpParameters = new object[6];

            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills the four required slots 0 to 3; statistics_type and ignore_nodata stay null.
        /// </summary>
        public ZonalStatistics(object in_zone_data, object zone_field, object in_value_raster, object out_raster) 
        {
            m_gpParameters = new object[6];

            m_ToolboxDirectory = ResolveDirectory();

            this.in_zone_data = in_zone_data;
            this.zone_field = zone_field;
            this.in_value_raster = in_value_raster;
            this.out_raster = out_raster;
        }

        /// <summary>
        /// Here statistics_type is slot 4 and ignore_nodata is slot 5, the reverse of
        /// ZonalStatisticsAsTable, so indexes cannot be copied between the two classes.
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

        public object out_raster
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string statistics_type
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string ignore_nodata
        {
            // Typed as a string, so the caller supplies it as text rather than as a bool.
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
            get { return "ZonalStatistics"; }
        }

        public string Alias
        {
            get { return "sa"; }
        }

        public object[] ParameterInfo
        {
            // Returns the live array, not a copy.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Returns the directory attribute of the first configuration/toolbox element in the
        /// assembly's config file, or the literal default when the file or the element is missing.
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
                // A null resolver means Load does not fetch external entities or DTDs.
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
