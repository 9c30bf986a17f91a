/*
 * Describes one run of the AddFieldToAnalysisLayer tool to the ArcGIS geoprocessor through
 * IGPProcess: fixed toolbox file name, tool name and alias, plus the tool's arguments held in one
 * positional object array. Each typed property reads or writes a single slot of that array.
 * ParameterInfo hands out that same array, so the slot index of every property must match the
 * tool's parameter order. Both constructors first resolve the toolbox directory from the
 * assembly's .config file, falling back to a literal placeholder token when none is configured.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.NetworkAnalystTools
{
    public class AddFieldToAnalysisLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Ten slots, indexed 0 to 9 in the tool's parameter order; a slot that is never assigned
        /// stays null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public AddFieldToAnalysisLayer()
        {
            m_gpParameters = new object[10];
            // Resolve the toolbox directory path
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets only slots 0 to 3; precision, scale, length, alias, nullability and output layer
        /// remain null until their properties are assigned.
        /// </summary>
        public AddFieldToAnalysisLayer(object in_network_analysis_layer, string sub_layer, string field_name, string field_type)
        {
            m_gpParameters = new object[10];
            // Resolve the toolbox directory path
            m_ToolboxDirectory = ResolveDirectory();
            this.in_network_analysis_layer = in_network_analysis_layer;
            this.sub_layer = sub_layer;
            this.field_name = field_name;
            this.field_type = field_type;
        }

        public object in_network_analysis_layer
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string sub_layer
        {
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public string field_name
        {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public string field_type
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public int field_precision
        {
            // Unboxes the slot, so reading this before it is set throws NullReferenceException,
            // and a non-int value placed through ParameterInfo throws InvalidCastException;
            // field_scale and field_length behave the same way.
            get { return (int)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public int field_scale
        {
            get { return (int)m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public int field_length
        {
            get { return (int)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public string field_alias
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        public string field_is_nullable
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }

        public object output_layer
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        /// <summary>
        /// Set the toolbox directory path
        /// </summary>
        public string ToolboxDirectory
        {
            // Replaces the directory resolved in the constructor; the config file is not read
            // again.
            set { m_ToolboxDirectory = value; }
            get { return m_ToolboxDirectory; }
        }

        public string ToolboxName
        {
            get { return @"Network Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"AddFieldToAnalysisLayer"; }
        }

        public string Alias
        {
            get { return @"na"; }
        }

        public object[] ParameterInfo
        {
            // Returns the live array rather than a copy, so later property assignments are visible
            // to whoever already holds it.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory path for the caller's toolbox
        /// </summary>
        private string ResolveDirectory()
        {
            // Stays the result when the .config file is missing or has no configuration/toolbox
            // element.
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
                // With no resolver, loading does not fetch external DTDs or entities referenced
                // from the config file.
                configFile.XmlResolver = null;
                //load the document
                configFile.Load(assemblyFilePath);
                //get the 'toolbox' node from the doc which contains the path for the toolbox
                XmlNode tbInstallNode = configFile.SelectSingleNode("configuration/toolbox");
                // For a config containing <configuration><toolbox
                // directory="D:\tbx"/></configuration> the method returns D:\tbx instead of the
                // placeholder.
                if (tbInstallNode != null)
                    toolboxInstallDir = tbInstallNode.Attributes["directory"].Value;
            }
            return toolboxInstallDir;
        }
    }
}
