/*
 * Holds the three arguments of the ExportAcknowledgementMessage tool in an object array exposed
 * through IGPProcess, where ParameterInfo returns that array itself. The three-argument
 * constructor sets every slot: geodatabase at 0, acknowledgement file at 1 and replica name at 2.
 * The toolbox folder is looked up from the assembly's .config file for each new instance.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class ExportAcknowledgementMessage : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public ExportAcknowledgementMessage()
        {
            // Exactly three slots; the parameterless constructor leaves all of them null.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        public ExportAcknowledgementMessage(object in_geodatabase, object out_acknowledgement_file, string in_replica)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_geodatabase = in_geodatabase;
            this.out_acknowledgement_file = out_acknowledgement_file;
            // Assignment order does not matter here, since each setter writes its own fixed index.
            this.in_replica = in_replica;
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
        public object out_acknowledgement_file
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
        public string in_replica
        {
            get
            {
                // Typed as string, so a value of another type written through ParameterInfo reads
                // back as null.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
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
                // Set before Load so the setting applies while the file is parsed.
                doc.XmlResolver = null;
                doc.Load(assemblyConfig);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // The attribute value replaces the default verbatim, whether relative or
                    // absolute.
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
                // Constant tool name, paired with the toolbox file name and the management alias.
                return "ExportAcknowledgementMessage";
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
                // Live array in index order geodatabase, acknowledgement file, replica.
                return m_gpParameters;
            }
        }
    }
}
