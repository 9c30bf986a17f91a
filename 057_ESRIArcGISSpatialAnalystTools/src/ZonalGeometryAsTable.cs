/*
 * Wraps the zonal geometry-as-table tool as an IGPProcess. Four parameters sit in one object array
 * that ParameterInfo returns directly, with one slot per property. Construction also resolves the
 * toolbox directory from an optional config file next to the assembly.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    /// <summary>
    ///  
    ///             <para>Calculates the area and perimeter for each of the areas, classes, or zones in the input data and outputs a table.</para>
    /// </summary>
    public class ZonalGeometryAsTable : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public ZonalGeometryAsTable() 
        {
            // All four slots start null. Every property is object-typed, so unset values read back
            // as null.
            m_gpParameters = new object[4];

            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2; only processing_cell_size stays null.
        /// </summary>
        public ZonalGeometryAsTable(object in_zone_data, object zone_field, object out_table) 
        {
            m_gpParameters = new object[4];

            m_ToolboxDirectory = ResolveDirectory();

            this.in_zone_data = in_zone_data;
            this.zone_field = zone_field;
            this.out_table = out_table;
        }

        /// <summary>
        /// The slot order zone data, zone field, table, cell size is the order of the values in
        /// ParameterInfo.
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

        public object out_table
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object processing_cell_size
        {
            // Untyped, so the assigned object goes into ParameterInfo unchanged.
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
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
            get { return "ZonalGeometryAsTable"; }
        }

        public string Alias
        {
            get { return "sa"; }
        }

        public object[] ParameterInfo
        {
            // Returns the live array, so edits made through it are seen by the properties.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Builds the config path by appending ".config" to the assembly path, for example
        /// Tools.dll.config. It returns the directory attribute of configuration/toolbox if
        /// present, and the fixed default otherwise.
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
                // Clearing the resolver stops Load from fetching external DTDs or entities.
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
