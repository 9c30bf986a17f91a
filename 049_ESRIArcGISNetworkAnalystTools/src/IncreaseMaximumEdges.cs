using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.NetworkAnalystTools
{
    /// <summary>
    /// Wraps the IncreaseMaximumEdges tool. Three parameter slots.
    /// </summary>
    public class IncreaseMaximumEdges : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public IncreaseMaximumEdges()
        {
            // Three slots: input turns, edge count and output.
            m_gpParameters = new object[3];
            // Resolve the toolbox directory path
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The output slot stays null unless out_turn_features is set.
        /// </summary>
        public IncreaseMaximumEdges(object in_turn_features, int maximum_edges)
        {
            m_gpParameters = new object[3];
            // Resolve the toolbox directory path
            m_ToolboxDirectory = ResolveDirectory();
            this.in_turn_features = in_turn_features;
            this.maximum_edges = maximum_edges;
        }

        public object in_turn_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public int maximum_edges
        {
            // Unboxes an int. The default constructor leaves this slot null, so reading it before
            // a set throws.
            get { return (int)m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object out_turn_features
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Set the toolbox directory path
        /// </summary>
        public string ToolboxDirectory
        {
            set { m_ToolboxDirectory = value; }
            get { return m_ToolboxDirectory; }
        }

        public string ToolboxName
        {
            get { return @"Network Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"IncreaseMaximumEdges"; }
        }

        public string Alias
        {
            get { return @"na"; }
        }

        public object[] ParameterInfo
        {
            // Returns the array the properties write to.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory path for the caller's toolbox
        /// </summary>
        private string ResolveDirectory()
        {
            // Used unless the config beside the assembly names a toolbox folder.
            string toolboxInstallDir = @"[SYSTEMTOOLBOXLOCATION]";
            //get the name of the executing assembly
            string assemblyFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            //FileInfo provides properties and instance methods for the creation,
            //copying, deletion, moving, and opening of files
            System.IO.FileInfo assemblyFile = new System.IO.FileInfo(assemblyFilePath);
            if (assemblyFile.Exists)
            {
                //create an instance of XmlDocument
                XmlDocument configFile = new XmlDocument();
                // No resolver, so Load fetches nothing external.
                configFile.XmlResolver = null;
                //load the document
                configFile.Load(assemblyFilePath);
                //get the 'toolbox' node from the doc which contains the path for the toolbox
                XmlNode tbInstallNode = configFile.SelectSingleNode("configuration/toolbox");
                // Only a present toolbox node overrides the default.
                if (tbInstallNode != null)
                    toolboxInstallDir = tbInstallNode.Attributes["directory"].Value;
            }
            return toolboxInstallDir;
        }
    }
}
