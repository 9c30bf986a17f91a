/*
 * Holds the three arguments of the CompareReplicaSchema tool in one object array behind
 * IGPProcess, one property per slot, with ParameterInfo returning that array itself. The full
 * constructor fills all three slots, so an instance built that way is complete, while the
 * parameterless one leaves them null for later assignment. The toolbox folder is read per instance
 * from the assembly's .config file, and the remaining identity properties return constants.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class CompareReplicaSchema : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Index 0 is in_geodatabase, 1 is in_source_file and 2 is
        /// output_replica_schema_changes_file.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public CompareReplicaSchema()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        public CompareReplicaSchema(object in_geodatabase, object in_source_file, object output_replica_schema_changes_file)
        {
            m_gpParameters = new object[3];
            // The config file is read again for every new instance; nothing is cached between
            // objects.
            m_ToolboxDirectory = ResolveDirectory();
            this.in_geodatabase = in_geodatabase;
            this.in_source_file = in_source_file;
            this.output_replica_schema_changes_file = output_replica_schema_changes_file;
        }
        
        public object in_geodatabase
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        public object in_source_file
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        public object output_replica_schema_changes_file
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
	
        //Handle mutilple versions of the ESRI toolbox
        private string ResolveDirectory()
        {
            // This literal is the result whenever the config file does not exist or has no
            // configuration/toolbox element.
            string  toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string  assemblyConfig = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(assemblyConfig).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(assemblyConfig);
                // The path is relative to the document, so it matches a toolbox element directly
                // under the root configuration element, and only the first match is used.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    toolboxDirectory = node.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
        }

        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                // Overrides the value found at construction; ResolveDirectory is not run again.
                m_ToolboxDirectory = value;
            }
        }
        public string ToolboxName
        {
            get
            {
                return "Data Management Tools.tbx";
            }
        }
	
        public string ToolName
        {
            get
            {
                return "CompareReplicaSchema";
            }
		
        }

        public string Alias
        {
            get
            {
                return "management";
            }
        }

        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
    }
}
