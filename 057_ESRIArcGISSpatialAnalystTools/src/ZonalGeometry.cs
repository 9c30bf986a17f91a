/*
 * Wraps the zonal geometry tool as an IGPProcess with five parameters in one object array. Each
 * property reads and writes a fixed slot, and ParameterInfo returns that same array. Both
 * constructors resolve the toolbox directory from an optional config file beside the assembly,
 * falling back to a fixed string.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    /// <summary>
    ///  
    ///             <para>Calculates the geometry for each of the areas, classes, or zones in the input data and outputs a raster of the values.</para>
    /// </summary>
    public class ZonalGeometry : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public ZonalGeometry() 
        {
            // All five slots start null. None of the getters unbox, so an unset slot reads back as
            // null.
            m_gpParameters = new object[5];

            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills the three required slots 0 to 2; geometry_type and cell_size stay null.
        /// </summary>
        public ZonalGeometry(object in_zone_data, object zone_field, object out_raster) 
        {
            m_gpParameters = new object[5];

            m_ToolboxDirectory = ResolveDirectory();

            this.in_zone_data = in_zone_data;
            this.zone_field = zone_field;
            this.out_raster = out_raster;
        }

        /// <summary>
        /// The slot index of each property is its position in ParameterInfo, so the order must not
        /// change.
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

        public object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string geometry_type
        {
            // Read with 'as', so a non-string value returns null.
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public object cell_size
        {
            // Untyped, so a number or any other object is passed on as given.
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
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
            get { return "ZonalGeometry"; }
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
        /// assembly's .config file, or the default literal when the file or the element is absent.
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
                // A null resolver keeps Load from following external references.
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
