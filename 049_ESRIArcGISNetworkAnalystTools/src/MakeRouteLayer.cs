/*
 * Describes a MakeRouteLayer tool call to the ArcGIS geoprocessor through IGPProcess, supplying
 * fixed toolbox, tool and alias names and fourteen arguments stored positionally in one object
 * array. Every property here is a string or object view over one slot, so reads never throw and an
 * unset slot reads as null. ParameterInfo returns that same array. The constructors resolve the
 * toolbox directory from the assembly's .config file first.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.NetworkAnalystTools
{
    public class MakeRouteLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Fourteen slots, 0 to 13, matching the tool's parameter order, with the output layer at
        /// 13.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public MakeRouteLayer()
        {
            m_gpParameters = new object[14];
            // Resolve the toolbox directory path
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets slots 0 to 2; ordering, time windows, U-turn policy and the rest stay null.
        /// </summary>
        public MakeRouteLayer(object in_network_dataset, string out_network_analysis_layer, string impedance_attribute)
        {
            m_gpParameters = new object[14];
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

        /// <summary>
        /// find_best_order, ordering_type and time_windows are kept as strings, and any text is
        /// stored as given.
        /// </summary>
        public string find_best_order
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string ordering_type
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string time_windows
        {
            get { return m_gpParameters[5] as string; }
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
        /// Object-typed, so whatever date or time value is passed is stored with no conversion.
        /// </summary>
        public object start_date_time
        {
            get { return m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }

        public object output_layer
        {
            get { return m_gpParameters[13]; }
            set { m_gpParameters[13] = value; }
        }

        /// <summary>
        /// Set the toolbox directory path
        /// </summary>
        public string ToolboxDirectory
        {
            // Overrides the resolved directory; ResolveDirectory runs only in the constructors.
            set { m_ToolboxDirectory = value; }
            get { return m_ToolboxDirectory; }
        }

        public string ToolboxName
        {
            get { return @"Network Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"MakeRouteLayer"; }
        }

        public string Alias
        {
            get { return @"na"; }
        }

        public object[] ParameterInfo
        {
            // Returns the live array, so later property writes are seen by anyone already holding
            // it.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory path for the caller's toolbox
        /// </summary>
        private string ResolveDirectory()
        {
            // Fallback returned when no directory is configured.
            string toolboxInstallDir = @"[SYSTEMTOOLBOXLOCATION]";
            //get the name of the executing assembly
            string assemblyFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            //FileInfo provides properties and instance methods for the creation,
            //copying, deletion, moving, and opening of files
            System.IO.FileInfo assemblyFile = new System.IO.FileInfo(assemblyFilePath);
            // The file checked is the assembly path plus .config, e.g. D:\app\Route.dll.config for
            // D:\app\Route.dll.
            if (assemblyFile.Exists)
            {
                //create an instance of XmlDocument
                XmlDocument configFile = new XmlDocument();
                // Load does not resolve external DTDs or entities.
                configFile.XmlResolver = null;
                //load the document
                configFile.Load(assemblyFilePath);
                //get the 'toolbox' node from the doc which contains the path for the toolbox
                XmlNode tbInstallNode = configFile.SelectSingleNode("configuration/toolbox");
                // Only a configuration/toolbox element under the document root is matched, and its
                // directory attribute becomes the result.
                if (tbInstallNode != null)
                    toolboxInstallDir = tbInstallNode.Attributes["directory"].Value;
            }
            // Either the configured directory or the placeholder token.
            return toolboxInstallDir;
        }
    }
}
