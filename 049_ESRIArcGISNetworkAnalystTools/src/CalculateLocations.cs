/*
 * Packages a CalculateLocations call as an IGPProcess for the ArcGIS geoprocessor: constant
 * toolbox, tool and alias names, and a seventeen-slot object array carrying the arguments in the
 * tool's order. Each property maps to one fixed index, with the output feature class last at index
 * 16. ParameterInfo returns the array itself, so whoever holds it sees later assignments.
 * Construction reads the toolbox directory from the assembly's .config file, keeping a placeholder
 * token if that file or its toolbox element is missing.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.NetworkAnalystTools
{
    public class CalculateLocations : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Seventeen slots, 0 to 16; after the four-argument constructor only its four slots are
        /// non-null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CalculateLocations()
        {
            m_gpParameters = new object[17];
            // Resolve the toolbox directory path
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 3; match type, the field-name slots 5 to 13, the options at 14 and 15
        /// and the output at 16 start as null.
        /// </summary>
        public CalculateLocations(object in_point_features, object in_network_dataset, object search_tolerance, object search_criteria)
        {
            m_gpParameters = new object[17];
            // Resolve the toolbox directory path
            m_ToolboxDirectory = ResolveDirectory();
            this.in_point_features = in_point_features;
            this.in_network_dataset = in_network_dataset;
            this.search_tolerance = search_tolerance;
            this.search_criteria = search_criteria;
        }

        public object in_point_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_network_dataset
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object search_tolerance
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object search_criteria
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string match_type
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// The field-name parameters from here through location_field are plain objects, so a
        /// string, a field object or null is stored exactly as given.
        /// </summary>
        public object source_ID_field
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public object source_OID_field
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public object position_field
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        public object side_field
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        public object snap_X_field
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        public object snap_Y_field
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        public object distance_field
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }

        public object snap_Z_field
        {
            get { return m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }

        public object location_field
        {
            get { return m_gpParameters[13]; }
            set { m_gpParameters[13] = value; }
        }

        /// <summary>
        /// Read back with an as-cast, so an unset slot reads as null rather than throwing.
        /// </summary>
        public string exclude_restricted_elements
        {
            get { return m_gpParameters[14] as string; }
            set { m_gpParameters[14] = value; }
        }

        public object search_query
        {
            get { return m_gpParameters[15]; }
            set { m_gpParameters[15] = value; }
        }

        public object out_point_feature_class
        {
            get { return m_gpParameters[16]; }
            set { m_gpParameters[16] = value; }
        }

        /// <summary>
        /// Set the toolbox directory path
        /// </summary>
        public string ToolboxDirectory
        {
            // Lets a caller replace the resolved directory; the constructors have already run
            // ResolveDirectory, so an assignment here is what remains.
            set { m_ToolboxDirectory = value; }
            get { return m_ToolboxDirectory; }
        }

        public string ToolboxName
        {
            get { return @"Network Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"CalculateLocations"; }
        }

        public string Alias
        {
            get { return @"na"; }
        }

        public object[] ParameterInfo
        {
            // Exposes the backing array directly; writing an element changes the matching
            // property.
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Resolves the directory path for the caller's toolbox
        /// </summary>
        private string ResolveDirectory()
        {
            // Default when the config file or its toolbox node cannot be found.
            string toolboxInstallDir = @"[SYSTEMTOOLBOXLOCATION]";
            //get the name of the executing assembly
            string assemblyFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            //FileInfo provides properties and instance methods for the creation,
            //copying, deletion, moving, and opening of files
            System.IO.FileInfo assemblyFile = new System.IO.FileInfo(assemblyFilePath);
            // Existence is checked first so that a missing config file is not an error; its
            // absence just keeps the default.
            if (assemblyFile.Exists)
            {
                //create an instance of XmlDocument
                XmlDocument configFile = new XmlDocument();
                // Load will not fetch DTDs or external entities the file refers to.
                configFile.XmlResolver = null;
                //load the document
                configFile.Load(assemblyFilePath);
                //get the 'toolbox' node from the doc which contains the path for the toolbox
                XmlNode tbInstallNode = configFile.SelectSingleNode("configuration/toolbox");
                // The node decides the outcome: if it is found, its directory attribute wins; if
                // it is absent, the placeholder is returned.
                if (tbInstallNode != null)
                    toolboxInstallDir = tbInstallNode.Attributes["directory"].Value;
            }
            return toolboxInstallDir;
        }
    }
}
