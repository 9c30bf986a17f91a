/*
 * Wraps the tabulate-area tool as an IGPProcess that stores six parameters in one object array.
 * Each property reads and writes a fixed slot, and ParameterInfo returns the same array. The full
 * constructor fills the five required slots. Both constructors first resolve the toolbox directory
 * from an optional config file beside the assembly, falling back to a fixed string.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;

    /// <summary>
    ///  
    ///             <para>Calculates the area covered by each class in a thematic layer for each zone in another dataset. Use this tool to determine totals of a thematic layer, such as soils or land use, for a number of zones, such as counties or forest stands.</para>
    /// </summary>
    public class TabulateArea : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public TabulateArea() 
        {
            // All six slots start null. Every property here is object-typed, so reading an unset
            // slot returns null instead of throwing.
            m_gpParameters = new object[6];

            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 4; only processing_cell_size stays null.
        /// </summary>
        public TabulateArea(object in_zone_data, object zone_field, object in_class_data, object class_field, object out_table) 
        {
            m_gpParameters = new object[6];

            m_ToolboxDirectory = ResolveDirectory();

            this.in_zone_data = in_zone_data;
            this.zone_field = zone_field;
            this.in_class_data = in_class_data;
            this.class_field = class_field;
            this.out_table = out_table;
        }

        /// <summary>
        /// Slot order zone data, zone field, class data, class field, table, cell size is the order
        /// in which ParameterInfo presents the values.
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

        public object in_class_data
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object class_field
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public object out_table
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public object processing_cell_size
        {
            // Untyped, so a number or any other object assigned here passes into ParameterInfo
            // without conversion.
            get { return m_gpParameters[5]; }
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
            get { return "TabulateArea"; }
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
        /// Reads the directory attribute of the first configuration/toolbox element in the
        /// assembly's config file. If the file does not exist or the element is absent, the default
        /// string is returned unchanged.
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
                // Setting the resolver to null stops Load from fetching external DTDs or entities.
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
