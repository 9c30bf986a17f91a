/*
 * Builds the argument set for the MakeODCostMatrixLayer tool as an IGPProcess for the ArcGIS
 * geoprocessor. It supplies fixed toolbox, tool and alias names, plus thirteen arguments in one
 * object array ordered as the tool expects. Each property is bound to one index, and ParameterInfo
 * returns the array itself rather than a copy. Construction looks up the toolbox directory in the
 * assembly's .config file.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.NetworkAnalystTools
{
    public class MakeODCostMatrixLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Thirteen slots, 0 to 12: the cutoff is at index 3, the destination count at 4 and the
        /// output layer at 12.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public MakeODCostMatrixLayer()
        {
            m_gpParameters = new object[13];
            // Resolve the toolbox directory path
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2 only; every later argument stays null until its property is set.
        /// </summary>
        public MakeODCostMatrixLayer(object in_network_dataset, string out_network_analysis_layer, string impedance_attribute)
        {
            m_gpParameters = new object[13];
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

        public double default_cutoff
        {
            // Unboxing cast: an unset slot throws NullReferenceException on read, and a value of
            // another numeric type stored via ParameterInfo throws InvalidCastException.
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public int default_number_destinations_to_find
        {
            // For example, default_number_destinations_to_find = 10 stores a boxed int that reads
            // back as 10; before any assignment, the read throws.
            get { return (int)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public object accumulate_attribute_name
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public string UTurn_policy
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        public object restriction_attribute_name
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public string hierarchy
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }

        public object hierarchy_settings
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        public string output_path_shape
        {
            get { return m_gpParameters[10] as string; }
            set { m_gpParameters[10] = value; }
        }

        /// <summary>
        /// Object-typed; the value is stored exactly as passed.
        /// </summary>
        public object time_of_day
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }

        public object output_layer
        {
            get { return m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }

        /// <summary>
        /// Set the toolbox directory path
        /// </summary>
        public string ToolboxDirectory
        {
            // Overrides the path found in the constructor; the config file is not consulted again.
            set { m_ToolboxDirectory = value; }
            get { return m_ToolboxDirectory; }
        }

        public string ToolboxName
        {
            get { return @"Network Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"MakeODCostMatrixLayer"; }
        }

        public string Alias
        {
            get { return @"na"; }
        }

        public object[] ParameterInfo
        {
            // Live backing array, so writes through it and through the properties are the same
            // writes.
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
            // A missing config file simply keeps the default.
            if (assemblyFile.Exists)
            {
                //create an instance of XmlDocument
                XmlDocument configFile = new XmlDocument();
                // No external DTD or entity resolution happens during Load.
                configFile.XmlResolver = null;
                //load the document
                configFile.Load(assemblyFilePath);
                //get the 'toolbox' node from the doc which contains the path for the toolbox
                XmlNode tbInstallNode = configFile.SelectSingleNode("configuration/toolbox");
                // The element's directory attribute becomes the result in place of the
                // placeholder.
                if (tbInstallNode != null)
                    toolboxInstallDir = tbInstallNode.Attributes["directory"].Value;
            }
            return toolboxInstallDir;
        }
    }
}
