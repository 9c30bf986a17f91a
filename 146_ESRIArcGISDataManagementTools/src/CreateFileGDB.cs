/*
 * Keeps the arguments of the CreateFileGDB tool in a four-slot object array behind IGPProcess. The
 * two-argument constructor sets the folder path at index 0 and the name at index 1, while
 * out_version at index 2 and out_file_gdb at index 3 stay null unless assigned. ParameterInfo
 * returns the array itself, and the toolbox folder is taken from the assembly's .config file when
 * one is found.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class CreateFileGDB : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public CreateFileGDB()
        {
            // Four slots, though the full constructor fills only two of them.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        public CreateFileGDB(object out_folder_path, string out_name)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.out_folder_path = out_folder_path;
            // Stored as the string given; a null name leaves slot 1 null, the same as not setting
            // it.
            this.out_name = out_name;
        }
        
        public object out_folder_path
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
        public string out_name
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
        public string out_version
        {
            get
            {
                // Returns null both when the version was never set and when a non-string sits in
                // slot 2.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        public object out_file_gdb
        {
            get
            {
                // Read and written like the input slots; the class itself never fills index 3.
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
	
        //Handle mutilple versions of the ESRI toolbox
        private string ResolveDirectory()
        {
            string  toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // GetExecutingAssembly is the assembly holding this class, so the .config beside this
            // library is consulted, not the host program's.
            string  assemblyConfig = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(assemblyConfig).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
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
                return "CreateFileGDB";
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
