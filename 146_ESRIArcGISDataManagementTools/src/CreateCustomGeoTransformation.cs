/*
 * Gathers the four arguments of the CreateCustomGeoTransformation tool in one object array exposed
 * through IGPProcess. The name and the transformation text are typed as strings, while the two
 * coordinate systems are plain objects that accept any value. The four-argument constructor fills
 * every slot in index order, ParameterInfo then returns that same array, and the toolbox folder is
 * resolved from the assembly's .config file at construction.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class CreateCustomGeoTransformation : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public CreateCustomGeoTransformation()
        {
            // Allocated first since the property setters used by the next constructor index
            // straight into it.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        public CreateCustomGeoTransformation(string geot_name, object in_coor_system, object out_coor_system, string custom_geot)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.geot_name = geot_name;
            this.in_coor_system = in_coor_system;
            this.out_coor_system = out_coor_system;
            this.custom_geot = custom_geot;
        }
        
        public string geot_name
        {
            get
            {
                // Reads as null if slot 0 holds anything other than a string, for example a value
                // written directly into the ParameterInfo array.
                return m_gpParameters[0] as string;
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        public object in_coor_system
        {
            get
            {
                // No type check on get or set; whatever object was stored comes back unchanged.
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        public object out_coor_system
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
        public string custom_geot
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
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // The attribute text is used as is, with no check that the folder exists; an
                    // empty attribute yields an empty directory string.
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
                // Fixed name of the tool within the toolbox; it differs from class to class, while
                // ToolboxName and Alias return the same constants in each of these classes.
                return "CreateCustomGeoTransformation";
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
