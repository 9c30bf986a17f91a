/*
 * Feeds the MakeClosestFacilityLayer tool to the ArcGIS geoprocessor as an IGPProcess, returning
 * constant toolbox, tool and alias names and carrying fifteen arguments in one positional object
 * array. Properties are typed views over fixed slots, including two value-type slots that are
 * unboxed on read. ParameterInfo hands out the array itself. The toolbox directory is taken from
 * the assembly's .config file during construction, with a placeholder token as the fallback.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.NetworkAnalystTools
{
    public class MakeClosestFacilityLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Fifteen slots, 0 to 14, in the tool's parameter order; slot 14 is the output layer.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public MakeClosestFacilityLayer()
        {
            m_gpParameters = new object[15];
            // Resolve the toolbox directory path
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only slots 0 to 2 are filled; cutoff, facility count and the other options remain null
        /// until assigned.
        /// </summary>
        public MakeClosestFacilityLayer(object in_network_dataset, string out_network_analysis_layer, string impedance_attribute)
        {
            m_gpParameters = new object[15];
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

        public double default_cutoff
        {
            // Unboxes as double: reading before a value is set throws NullReferenceException, and
            // a boxed int placed via ParameterInfo throws InvalidCastException, because unboxing
            // needs the exact type; the setter itself always stores a boxed double.
            get { return (double)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public int default_number_facilities_to_find
        {
            // Same unboxing rule with int; e.g. after default_number_facilities_to_find = 3 the
            // slot holds a boxed int 3, which reads back as 3.
            get { return (int)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public object accumulate_attribute_name
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public string UTurn_policy
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        public object restriction_attribute_name
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        public string hierarchy
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }

        public object hierarchy_settings
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        public string output_path_shape
        {
            get { return m_gpParameters[11] as string; }
            set { m_gpParameters[11] = value; }
        }

        /// <summary>
        /// Object-typed, so the time value is stored as given, with no conversion.
        /// </summary>
        public object time_of_day
        {
            get { return m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }

        public string time_of_day_usage
        {
            get { return m_gpParameters[13] as string; }
            set { m_gpParameters[13] = value; }
        }

        public object output_layer
        {
            get { return m_gpParameters[14]; }
            set { m_gpParameters[14] = value; }
        }

        /// <summary>
        /// Set the toolbox directory path
        /// </summary>
        public string ToolboxDirectory
        {
            // Takes precedence over the resolved directory for the rest of the object's life.
            set { m_ToolboxDirectory = value; }
            get { return m_ToolboxDirectory; }
        }

        public string ToolboxName
        {
            get { return @"Network Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"MakeClosestFacilityLayer"; }
        }

        public string Alias
        {
            get { return @"na"; }
        }

        public object[] ParameterInfo
        {
            // Same array the properties use, not a copy.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory path for the caller's toolbox
        /// </summary>
        private string ResolveDirectory()
        {
            // Kept when no config file or toolbox node exists.
            string toolboxInstallDir = @"[SYSTEMTOOLBOXLOCATION]";
            //get the name of the executing assembly
            string assemblyFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            //FileInfo provides properties and instance methods for the creation,
            //copying, deletion, moving, and opening of files
            System.IO.FileInfo assemblyFile = new System.IO.FileInfo(assemblyFilePath);
            // The config path is the assembly location plus .config; without that file, no XML is
            // read.
            if (assemblyFile.Exists)
            {
                //create an instance of XmlDocument
                XmlDocument configFile = new XmlDocument();
                // Stops Load from fetching external DTDs or entities; a malformed file still
                // throws XmlException out of the constructor.
                configFile.XmlResolver = null;
                //load the document
                configFile.Load(assemblyFilePath);
                //get the 'toolbox' node from the doc which contains the path for the toolbox
                XmlNode tbInstallNode = configFile.SelectSingleNode("configuration/toolbox");
                // Only a toolbox element directly under the root configuration element counts.
                if (tbInstallNode != null)
                    toolboxInstallDir = tbInstallNode.Attributes["directory"].Value;
            }
            return toolboxInstallDir;
        }
    }
}
