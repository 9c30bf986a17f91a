/*
 * Holds the fourteen arguments of the CreateReplicaFromServer tool in one object array exposed
 * through IGPProcess.ParameterInfo, which returns the array itself. The six-argument constructor
 * fills indexes 0 to 4 and index 11, the archiving flag, leaving indexes 5 to 10, 12 and 13 null
 * until set. Compared with CreateReplica, the extra datasets slot at index 1 pushes every shared
 * option one index higher, so archiving is 11 here and 10 there. The toolbox location comes from
 * the assembly's .config file at construction.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class CreateReplicaFromServer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Index map: 0 in_geodataservice, 1 datasets, 2 in_type, 3 out_geodatabase, 4 out_name, 5
        /// access_type, 6 initial_data_sender, 7 expand_feature_classes_and_tables, 8 reuse_schema,
        /// 9 get_related_data, 10 geometry_features, 11 archiving, 12 out_geodata, 13 output_name.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public CreateReplicaFromServer()
        {
            // Fourteen slots for indexes 0 through 13; both constructors must agree on this
            // length.
            m_gpParameters = new object[14];
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        public CreateReplicaFromServer(object in_geodataservice, object datasets, string in_type, object out_geodatabase, string out_name, string archiving)
        {
            m_gpParameters = new object[14];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_geodataservice = in_geodataservice;
            this.datasets = datasets;
            this.in_type = in_type;
            this.out_geodatabase = out_geodatabase;
            this.out_name = out_name;
            // Written to index 11, skipping the six optional slots between out_name and archiving.
            this.archiving = archiving;
        }
        
        public object in_geodataservice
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
        public object datasets
        {
            get
            {
                // Untyped; whatever object is passed is stored and returned as is.
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        public string in_type
        {
            get
            {
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        public object out_geodatabase
        {
            get
            {
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        public string out_name
        {
            get
            {
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        public string access_type
        {
            get
            {
                // The options from here to index 10 are null after either constructor, and the
                // string ones read null again if a non-string was stored.
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        public string initial_data_sender
        {
            get
            {
                return m_gpParameters[6] as string;
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        public string expand_feature_classes_and_tables
        {
            get
            {
                return m_gpParameters[7] as string;
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }
        public string reuse_schema
        {
            get
            {
                return m_gpParameters[8] as string;
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }
        public string get_related_data
        {
            get
            {
                return m_gpParameters[9] as string;
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }
        public object geometry_features
        {
            get
            {
                return m_gpParameters[10];
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }
        public string archiving
        {
            get
            {
                return m_gpParameters[11] as string;
            }
            set
            {
                m_gpParameters[11] = value;
            }
        }
        public object out_geodata
        {
            get
            {
                // Named differently from CreateReplica's out_child_geodatabase, though both sit
                // just after archiving.
                return m_gpParameters[12];
            }
            set
            {
                m_gpParameters[12] = value;
            }
        }
        public string output_name
        {
            get
            {
                // Highest index, 13; reading it before assignment gives null.
                return m_gpParameters[13] as string;
            }
            set
            {
                m_gpParameters[13] = value;
            }
        }
	
        //Handle mutilple versions of the ESRI toolbox
        private string ResolveDirectory()
        {
            string  toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string  assemblyConfig = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(assemblyConfig).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // Load opens and parses the whole file at construction; an unreadable or malformed
                // file throws out of the constructor.
                doc.Load(assemblyConfig);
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
                // Set this after construction to point at another toolbox folder; it is the only
                // identity property with a setter.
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
                return "CreateReplicaFromServer";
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
                // Live array of all fourteen slots, with nulls for anything not assigned.
                return m_gpParameters;
            }
        }
    }
}
