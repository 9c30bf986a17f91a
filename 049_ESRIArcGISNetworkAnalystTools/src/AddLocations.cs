/*
 * Wraps the AddLocations tool for the ArcGIS geoprocessor as an IGPProcess: it names the toolbox,
 * tool and alias, and stores the fourteen tool arguments positionally in one object array. Typed
 * properties are thin views over fixed slots. ParameterInfo exposes that array itself, so a
 * property's index is its position in the tool's parameter list. The toolbox directory comes from
 * an optional toolbox element with a directory attribute in the assembly's .config file, read once
 * in each constructor.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.NetworkAnalystTools
{
    public class AddLocations : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Fourteen positional arguments, with slot 13 as the output layer; unassigned slots hold
        /// null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public AddLocations()
        {
            m_gpParameters = new object[14];
            // Resolve the toolbox directory path
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Assigns the five leading arguments, slots 0 to 4; sort field, search criteria, match
        /// type and the remaining options stay null unless set afterwards.
        /// </summary>
        public AddLocations(object in_network_analysis_layer, string sub_layer, object in_table, object field_mappings, object search_tolerance)
        {
            m_gpParameters = new object[14];
            // Resolve the toolbox directory path
            m_ToolboxDirectory = ResolveDirectory();
            this.in_network_analysis_layer = in_network_analysis_layer;
            this.sub_layer = sub_layer;
            this.in_table = in_table;
            this.field_mappings = field_mappings;
            this.search_tolerance = search_tolerance;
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

        public object in_table
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object field_mappings
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Typed as object rather than a number, so whatever value is given is stored as is, with
        /// no conversion.
        /// </summary>
        public object search_tolerance
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public object sort_field
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public object search_criteria
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public string match_type
        {
            // The as-cast returns null both when the slot is empty and when something other than a
            // string was put there through ParameterInfo.
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        public string append
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }

        public string snap_to_position_along_network
        {
            get { return m_gpParameters[9] as string; }
            set { m_gpParameters[9] = value; }
        }

        public object snap_offset
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        public string exclude_restricted_elements
        {
            get { return m_gpParameters[11] as string; }
            set { m_gpParameters[11] = value; }
        }

        public object search_query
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
            // Assigning this after construction overrides whatever ResolveDirectory found; later
            // reads return the assigned value.
            set { m_ToolboxDirectory = value; }
            get { return m_ToolboxDirectory; }
        }

        public string ToolboxName
        {
            get { return @"Network Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"AddLocations"; }
        }

        public string Alias
        {
            get { return @"na"; }
        }

        public object[] ParameterInfo
        {
            // This is the same array instance the properties use, not a copy.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory path for the caller's toolbox
        /// </summary>
        private string ResolveDirectory()
        {
            // Returned unchanged when no config file or toolbox element is found.
            string toolboxInstallDir = @"[SYSTEMTOOLBOXLOCATION]";
            //get the name of the executing assembly
            string assemblyFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            //FileInfo provides properties and instance methods for the creation,
            //copying, deletion, moving, and opening of files
            System.IO.FileInfo assemblyFile = new System.IO.FileInfo(assemblyFilePath);
            // The path checked is the assembly location with .config appended, e.g.
            // C:\bin\Tools.dll gives C:\bin\Tools.dll.config; if that file is absent, no XML is
            // parsed.
            if (assemblyFile.Exists)
            {
                //create an instance of XmlDocument
                XmlDocument configFile = new XmlDocument();
                // Disables resolution of external DTDs and entities during Load; a malformed file
                // still makes Load throw XmlException, which escapes the constructor.
                configFile.XmlResolver = null;
                //load the document
                configFile.Load(assemblyFilePath);
                //get the 'toolbox' node from the doc which contains the path for the toolbox
                XmlNode tbInstallNode = configFile.SelectSingleNode("configuration/toolbox");
                // The XPath is relative to the document, so only a toolbox element directly under
                // the root configuration element is found.
                if (tbInstallNode != null)
                    toolboxInstallDir = tbInstallNode.Attributes["directory"].Value;
            }
            return toolboxInstallDir;
        }
    }
}
