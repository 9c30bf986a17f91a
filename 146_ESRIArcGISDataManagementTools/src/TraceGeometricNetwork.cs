/*
 * Carries the TraceGeometricNetwork tool's 19 parameters in one object array that ParameterInfo
 * hands to an IGPProcess caller in tool order. Each property maps to one index. String properties
 * read with a type test, while the final accumulation cost is unboxed as a double. The
 * constructors resolve the toolbox directory first. The four-argument form fills the network,
 * output layer, flags and task type in slots 0 to 3, and the remaining fifteen slots stay null.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class TraceGeometricNetwork : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public TraceGeometricNetwork()
        {
            // Nineteen slots, indices 0 to 18.
            m_gpParameters = new object[19];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public TraceGeometricNetwork(object in_geometric_network,
                                     object out_network_layer,
                                     object in_flags,
                                     string in_trace_task_type)
        {
            m_gpParameters = new object[19];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_geometric_network = in_geometric_network;
            // The output layer sits at index 1 among the inputs, so it is set by this constructor
            // rather than left for later.
            this.out_network_layer = out_network_layer;
            this.in_flags = in_flags;
            // The task type is stored as a string in slot 3.
            this.in_trace_task_type = in_trace_task_type;
        }

        public object in_geometric_network
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_network_layer
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object in_flags
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string in_trace_task_type
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public object in_barriers
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Slots 5 to 7 are strings, so they read back null unless a string was stored.
        /// </summary>
        public string in_junction_weight
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        public string in_edge_along_digitized_weight
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        public string in_edge_against_digitized_weight
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        public object in_disable_from_trace
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        public string in_trace_ends
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }

        public string in_trace_indeterminate_flow
        {
            get { return m_gpParameters[10] as string; }
            set { m_gpParameters[10] = value; }
        }

        /// <summary>
        /// Slots 11 to 17 are all strings and read back null while unset.
        /// </summary>
        public string in_junction_weight_filter
        {
            get { return m_gpParameters[11] as string; }
            set { m_gpParameters[11] = value; }
        }

        public string in_junction_weight_range
        {
            get { return m_gpParameters[12] as string; }
            set { m_gpParameters[12] = value; }
        }

        public string in_junction_weight_range_not
        {
            get { return m_gpParameters[13] as string; }
            set { m_gpParameters[13] = value; }
        }

        public string in_edge_along_digitized_weight_filter
        {
            get { return m_gpParameters[14] as string; }
            set { m_gpParameters[14] = value; }
        }

        public string in_edge_against_digitized_weight_filter
        {
            get { return m_gpParameters[15] as string; }
            set { m_gpParameters[15] = value; }
        }

        public string in_edge_weight_range
        {
            get { return m_gpParameters[16] as string; }
            set { m_gpParameters[16] = value; }
        }

        public string in_edge_weight_range_not
        {
            get { return m_gpParameters[17] as string; }
            set { m_gpParameters[17] = value; }
        }

        /// <summary>
        /// The only numeric slot in this class. Reading it before a double has been stored there
        /// throws, because unboxing a null slot fails and a different boxed type raises
        /// InvalidCastException.
        /// </summary>
        public double out_accumulation_cost
        {
            get { return (double)m_gpParameters[18]; }
            set { m_gpParameters[18] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Data Management Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "TraceGeometricNetwork"; }
        }

        public string Alias
        {
            get { return "management"; }
        }

        //
        // Summary:
        //     Set the array of parameters that will be passed to the geoprocessing task.This
        //     array is ordered corresponding to the parameters of the geoprocessing tool.
        //
        // Returns:
        //     A list of parameters.
        public object[] ParameterInfo
        {
            // Shared with the properties, not copied, so code reading slot 18 here sees the same
            // value as out_accumulation_cost.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Returns the bracketed placeholder unless the ".config" file beside the assembly exists
        /// and has a configuration/toolbox element, whose directory attribute then wins.
        /// </summary>
        private string ResolveDirectory()
        {
            string systemtoolboxloc = @"[SYSTEMTOOLBOXLOCATION]";
            string toolboxConfigLocation = Assembly.GetExecutingAssembly().Location + ".config";
            if ((new FileInfo(toolboxConfigLocation)).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // Exceptions from loading or parsing the file are not caught, so they leave
                // through the constructor.
                doc.Load(toolboxConfigLocation);
                XmlNode toolboxNode = doc.SelectSingleNode(@"configuration/toolbox");
                if (toolboxNode != null)
                {
                    systemtoolboxloc = toolboxNode.Attributes["directory"].Value;
                }
            }
            return systemtoolboxloc;
        }
     }
}
