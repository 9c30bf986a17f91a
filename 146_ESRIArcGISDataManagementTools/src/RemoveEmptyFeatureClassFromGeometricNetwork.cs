/*
 * Holds the RemoveEmptyFeatureClassFromGeometricNetwork tool's three parameters in a fixed-order
 * object array exposed through ParameterInfo. The network sits at index 0, the feature class name
 * at index 1 and the output at index 2. The constructors resolve the toolbox directory from an
 * optional config file before any slot is filled.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class RemoveEmptyFeatureClassFromGeometricNetwork : IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public RemoveEmptyFeatureClassFromGeometricNetwork()
        {
            // Three slots; the indices used by the properties run from 0 to 2.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public RemoveEmptyFeatureClassFromGeometricNetwork(object in_geometric_network,
                                                           string in_feature_class)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_geometric_network = in_geometric_network;
            // The feature class is passed and stored as a string, unlike the network, which is any
            // object.
            this.in_feature_class = in_feature_class;
        }

        public object in_geometric_network
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Reads back null if the slot is unset or was overwritten through ParameterInfo with a
        /// non-string value.
        /// </summary>
        public string in_feature_class
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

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
            get { return "RemoveEmptyFeatureClassFromGeometricNetwork"; }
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
            // Returns the shared backing array rather than a copy.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Keeps the bracketed placeholder unless the ".config" file next to the executing assembly
        /// has a configuration/toolbox element, whose directory attribute is then used.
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
