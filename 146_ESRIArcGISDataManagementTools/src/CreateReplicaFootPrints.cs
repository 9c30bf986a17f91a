using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Wraps the CreateReplicaFootPrints tool with four slots.
    /// </summary>
    public class CreateReplicaFootPrints : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public CreateReplicaFootPrints()
        {
            // Four slots, from index 0 to 3.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        /// <summary>
        /// Fills slots 0 to 2. output_featureclass stays null.
        /// </summary>
        public CreateReplicaFootPrints(object in_workspace, object out_workspace, string output_featureclass_name)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_workspace = in_workspace;
            this.out_workspace = out_workspace;
            this.output_featureclass_name = output_featureclass_name;
        }
        
        public object in_workspace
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
        public object out_workspace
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
        /// <summary>
        /// The getter returns null if the slot holds a non-string value.
        /// </summary>
        public string output_featureclass_name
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
        /// <summary>
        /// Slot 3 is the last index.
        /// </summary>
        public object output_featureclass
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
	
        //Handle mutilple versions of the ESRI toolbox
        private string ResolveDirectory()
        {
            string  toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string  assemblyConfig = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(assemblyConfig).Exists)
            {
                XmlDocument doc = new XmlDocument();
                // External resolution is turned off before Load.
                doc.XmlResolver = null;
                doc.Load(assemblyConfig);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // Requires a directory attribute on the toolbox element.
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
                return "CreateReplicaFootPrints";
            }
		
        }

        public string Alias
        {
            get
            {
                return "management";
            }
        }

        /// <summary>
        /// Returns the live array.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
    }
}
