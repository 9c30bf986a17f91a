/*
 * Holds the arguments of a MakeServiceAreaLayer tool run for the ArcGIS geoprocessor as an
 * IGPProcess, together with fixed toolbox, tool and alias names. The twenty-one arguments live in
 * one positional object array whose index order is the tool's parameter order. Each property reads
 * or writes exactly one index. ParameterInfo exposes that array itself, so it and the properties
 * always agree. Both constructors resolve the toolbox directory from the assembly's .config file
 * before storing anything.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.NetworkAnalystTools
{
    public class MakeServiceAreaLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Twenty-one slots, 0 to 20, with the output layer last at 20; empty slots are null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public MakeServiceAreaLayer()
        {
            m_gpParameters = new object[21];
            // Resolve the toolbox directory path
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2; break values, polygon and line options, trimming and time of day
        /// stay null unless set later.
        /// </summary>
        public MakeServiceAreaLayer(object in_network_dataset, string out_network_analysis_layer, string impedance_attribute)
        {
            m_gpParameters = new object[21];
            // Resolve the toolbox directory path
            m_ToolboxDirectory = ResolveDirectory();
            this.in_network_dataset = in_network_dataset;
            this.out_network_analysis_layer = out_network_analysis_layer;
            this.impedance_attribute = impedance_attribute;
        }

        public object in_network_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string out_network_analysis_layer
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public string impedance_attribute
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public string travel_from_to
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Stored as one string, not a numeric list; nothing here parses or validates it.
        /// </summary>
        public string default_break_values
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string polygon_type
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// merge, nesting_type, line_type, overlap and split are all plain strings read back with
        /// an as-cast, so an unset one reads as null instead of throwing.
        /// </summary>
        public string merge
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        public string nesting_type
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        public string line_type
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }

        public string overlap
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }

        public string split
        {
            get { return m_gpParameters[10] as string; }
            set { m_gpParameters[10] = value; }
        }

        public object excluded_source_name
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }

        public object accumulate_attribute_name
        {
            get { return m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }

        public string UTurn_policy
        {
            get { return m_gpParameters[13] as string; }
            set { m_gpParameters[13] = value; }
        }

        public object restriction_attribute_name
        {
            get { return m_gpParameters[14]; }
            set { m_gpParameters[14] = value; }
        }

        public string polygon_trim
        {
            get { return m_gpParameters[15] as string; }
            set { m_gpParameters[15] = value; }
        }

        /// <summary>
        /// Object-typed, unlike polygon_trim beside it, so the trim value is stored without
        /// conversion.
        /// </summary>
        public object poly_trim_value
        {
            get { return m_gpParameters[16]; }
            set { m_gpParameters[16] = value; }
        }

        /// <summary>
        /// lines_source_fields at slot 17 precedes hierarchy at 18; changing either property's
        /// index would misalign the array against the tool's parameter order.
        /// </summary>
        public string lines_source_fields
        {
            get { return m_gpParameters[17] as string; }
            set { m_gpParameters[17] = value; }
        }

        public string hierarchy
        {
            get { return m_gpParameters[18] as string; }
            set { m_gpParameters[18] = value; }
        }

        public object time_of_day
        {
            get { return m_gpParameters[19]; }
            set { m_gpParameters[19] = value; }
        }

        public object output_layer
        {
            get { return m_gpParameters[20]; }
            set { m_gpParameters[20] = value; }
        }

        /// <summary>
        /// Set the toolbox directory path
        /// </summary>
        public string ToolboxDirectory
        {
            // Replaces the directory found at construction; the config file is not read again
            // afterwards.
            set { m_ToolboxDirectory = value; }
            get { return m_ToolboxDirectory; }
        }

        public string ToolboxName
        {
            get { return @"Network Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"MakeServiceAreaLayer"; }
        }

        public string Alias
        {
            get { return @"na"; }
        }

        public object[] ParameterInfo
        {
            // The backing array itself, not a copy, so writes through it change the properties
            // too.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory path for the caller's toolbox
        /// </summary>
        private string ResolveDirectory()
        {
            // Returned when the config file or its toolbox element is missing.
            string toolboxInstallDir = @"[SYSTEMTOOLBOXLOCATION]";
            //get the name of the executing assembly
            string assemblyFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            //FileInfo provides properties and instance methods for the creation,
            //copying, deletion, moving, and opening of files
            System.IO.FileInfo assemblyFile = new System.IO.FileInfo(assemblyFilePath);
            // The existence check avoids any parse when no config file sits beside the assembly.
            if (assemblyFile.Exists)
            {
                //create an instance of XmlDocument
                XmlDocument configFile = new XmlDocument();
                // Load will not fetch external DTDs or entities.
                configFile.XmlResolver = null;
                //load the document
                configFile.Load(assemblyFilePath);
                //get the 'toolbox' node from the doc which contains the path for the toolbox
                XmlNode tbInstallNode = configFile.SelectSingleNode("configuration/toolbox");
                // The element's directory attribute replaces the placeholder; e.g.
                // directory="F:\tbx" yields F:\tbx.
                if (tbInstallNode != null)
                    toolboxInstallDir = tbInstallNode.Attributes["directory"].Value;
            }
            // This is the value ToolboxDirectory reports until a caller assigns another.
            return toolboxInstallDir;
        }
    }
}
