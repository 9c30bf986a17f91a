/*
 * Represents one Directions tool run for the ArcGIS geoprocessor through IGPProcess. It gives
 * fixed toolbox, tool and alias strings, plus an object array of ten arguments in the tool's
 * order. The typed properties read and write fixed indices of that array, and ParameterInfo
 * returns the array itself. Each constructor looks up the toolbox directory in the assembly's
 * .config file before any argument is stored.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.NetworkAnalystTools
{
    public class Directions : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Index 0 is the analysis layer and index 9 the output layer; empty slots are null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Directions()
        {
            m_gpParameters = new object[10];
            // Resolve the toolbox directory path
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets slots 0 to 3; report_time, time_attribute, language, style_name, stylesheet and
        /// output_layer stay null.
        /// </summary>
        public Directions(object in_network_analysis_layer, string file_type, object out_directions_file, string report_units)
        {
            m_gpParameters = new object[10];
            // Resolve the toolbox directory path
            m_ToolboxDirectory = ResolveDirectory();
            this.in_network_analysis_layer = in_network_analysis_layer;
            this.file_type = file_type;
            this.out_directions_file = out_directions_file;
            this.report_units = report_units;
        }

        public object in_network_analysis_layer
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public string file_type
        {
            // Null when unset or when a non-string was stored through ParameterInfo.
            get { return m_gpParameters[1] as string; }
            set { m_gpParameters[1] = value; }
        }

        public object out_directions_file
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string report_units
        {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string report_time
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string time_attribute
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        public string language
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        public string style_name
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// Object-typed, so the value is stored without conversion.
        /// </summary>
        public object stylesheet
        {
            get { return m_gpParameters[8]; }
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
            // Overrides the constructor's lookup; ResolveDirectory runs only from the
            // constructors, so the config file is not read again.
            set { m_ToolboxDirectory = value; }
            get { return m_ToolboxDirectory; }
        }

        public string ToolboxName
        {
            get { return @"Network Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"Directions"; }
        }

        public string Alias
        {
            get { return @"na"; }
        }

        public object[] ParameterInfo
        {
            // Callers get the same array the properties write to, so assignments after this call
            // still show up in it.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory path for the caller's toolbox
        /// </summary>
        private string ResolveDirectory()
        {
            // Result when there is no config file or no configuration/toolbox element.
            string toolboxInstallDir = @"[SYSTEMTOOLBOXLOCATION]";
            //get the name of the executing assembly
            string assemblyFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            //FileInfo provides properties and instance methods for the creation,
            //copying, deletion, moving, and opening of files
            System.IO.FileInfo assemblyFile = new System.IO.FileInfo(assemblyFilePath);
            // With no config file beside the assembly, nothing is parsed and the default is kept.
            if (assemblyFile.Exists)
            {
                //create an instance of XmlDocument
                XmlDocument configFile = new XmlDocument();
                // External DTDs and entities are not resolved while loading.
                configFile.XmlResolver = null;
                //load the document
                configFile.Load(assemblyFilePath);
                //get the 'toolbox' node from the doc which contains the path for the toolbox
                XmlNode tbInstallNode = configFile.SelectSingleNode("configuration/toolbox");
                // For example, directory="E:\toolboxes" on that element makes the method return
                // E:\toolboxes.
                if (tbInstallNode != null)
                    toolboxInstallDir = tbInstallNode.Attributes["directory"].Value;
            }
            return toolboxInstallDir;
        }
    }
}
