/*
 * Holds the six arguments of the FileCompare tool in an object array behind IGPProcess, with
 * ParameterInfo returning that array itself. The two-argument constructor fills the base and test
 * files at indexes 0 and 1, while file_type, continue_compare, out_compare_file and compare_status
 * at indexes 2 to 5 stay null until set. The toolbox folder comes from the assembly's .config file
 * at construction, and the name properties return constants.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class FileCompare : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public FileCompare()
        {
            // Six slots for indexes 0 through 5, with compare_status at the end.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        public FileCompare(object in_base_file, object in_test_file)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_base_file = in_base_file;
            // Only the two files are taken by this constructor; every other slot keeps the null it
            // had from allocation.
            this.in_test_file = in_test_file;
        }
        
        public object in_base_file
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
        public object in_test_file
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
        public string file_type
        {
            get
            {
                // Typed string; reads null when unset or when the slot holds a non-string value.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        public string continue_compare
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
        public object out_compare_file
        {
            get
            {
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        public string compare_status
        {
            get
            {
                // The class never fills this slot itself; it reads whatever a caller, or a holder
                // of the ParameterInfo array, put at index 5.
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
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
                // Load is reached only after the existence check, so a missing config never throws
                // here.
                doc.Load(assemblyConfig);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // Attributes is indexed by name; a missing attribute gives null and the Value
                    // read throws NullReferenceException.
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
                return "FileCompare";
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
                // Returns the field itself, so values written into index 5 through it are visible
                // through compare_status.
                return m_gpParameters;
            }
        }
    }
}
