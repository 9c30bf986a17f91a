/*
 * Packs the RemoveConnectivityRuleFromGeometricNetwork tool's three parameters into an object
 * array for an IGPProcess caller. The indices are 0 for the network, 1 for the rules and 2 for the
 * output. Each constructor resolves the toolbox directory before touching the array. The
 * two-argument form fills the two inputs and leaves the output null.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class RemoveConnectivityRuleFromGeometricNetwork : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public RemoveConnectivityRuleFromGeometricNetwork()
        {
            // Three slots, one per property, in the tool's parameter order.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public RemoveConnectivityRuleFromGeometricNetwork(object in_geometric_network,
                                                          object in_connectivity_rules)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            // Network goes to index 0 and rules to index 1; index 2 is untouched.
            this.in_geometric_network = in_geometric_network;
            this.in_connectivity_rules = in_connectivity_rules;
        }

        public object in_geometric_network
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_connectivity_rules
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Slot 2 stays null unless this setter or ParameterInfo writes it.
        /// </summary>
        public object out_geometric_network
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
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
            get { return "RemoveConnectivityRuleFromGeometricNetwork"; }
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
            // Same array instance as the properties use, so edits in either place are seen in
            // both.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Returns the directory attribute of configuration/toolbox when the assembly's ".config"
        /// file exists and has that element; otherwise it returns the bracketed placeholder.
        /// </summary>
        private string ResolveDirectory()
        {
            string systemtoolboxloc = @"[SYSTEMTOOLBOXLOCATION]";
            string toolboxConfigLocation = Assembly.GetExecutingAssembly().Location + ".config";
            if ((new FileInfo(toolboxConfigLocation)).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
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
