/*
 * Holds the thirteen arguments of the CreateReplica tool in one object array that IGPProcess reads
 * through ParameterInfo, which returns the array itself. The five-argument constructor fills
 * indexes 0 to 3 and index 10, the archiving flag, so indexes 4 to 9, 11 and 12 remain null until
 * their properties are set. Most options are typed as strings and read back through an as cast,
 * while the data, geodatabase and geometry arguments are untyped objects. The toolbox folder is
 * looked up from the assembly's .config file during construction.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class CreateReplica : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Index map: 0 in_data, 1 in_type, 2 out_geodatabase, 3 out_name, 4 access_type, 5
        /// initial_data_sender, 6 expand_feature_classes_and_tables, 7 reuse_schema, 8
        /// get_related_data, 9 geometry_features, 10 archiving, 11 out_child_geodatabase, 12
        /// output_replica_name.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public CreateReplica()
        {
            // Thirteen slots cover indexes 0 through 12; adding a property needs a larger array
            // here and in the other constructor.
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        public CreateReplica(object in_data, string in_type, object out_geodatabase, string out_name, string archiving)
        {
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_data = in_data;
            this.in_type = in_type;
            this.out_geodatabase = out_geodatabase;
            this.out_name = out_name;
            // archiving jumps to index 10, so the constructor arguments are not stored in
            // consecutive slots.
            this.archiving = archiving;
        }
        
        public object in_data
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
        public string in_type
        {
            get
            {
                return m_gpParameters[1] as string;
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        public object out_geodatabase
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
        public string out_name
        {
            get
            {
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        public string access_type
        {
            get
            {
                // Left null by both constructors; a null slot and a non-string value both read
                // back as null.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        public string initial_data_sender
        {
            get
            {
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        public string expand_feature_classes_and_tables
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
        public string reuse_schema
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
        public string get_related_data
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
        public object geometry_features
        {
            get
            {
                // Untyped slot: any object, including null, is stored and returned unchanged.
                return m_gpParameters[9];
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }
        public string archiving
        {
            get
            {
                return m_gpParameters[10] as string;
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }
        public object out_child_geodatabase
        {
            get
            {
                // Index 11 is never filled by a constructor; like index 12 it holds only what a
                // caller assigns.
                return m_gpParameters[11];
            }
            set
            {
                m_gpParameters[11] = value;
            }
        }
        public string output_replica_name
        {
            get
            {
                return m_gpParameters[12] as string;
            }
            set
            {
                m_gpParameters[12] = value;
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
                doc.Load(assemblyConfig);
                // SelectSingleNode returns null rather than throwing when the element is absent,
                // which the check below relies on.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // An existing element overrides the default even when its attribute holds an
                    // empty string.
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
                return "CreateReplica";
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
                // Returning the field, not a copy, lets a caller change any of the thirteen
                // arguments through the array without going through the properties.
                return m_gpParameters;
            }
        }
    }
}
