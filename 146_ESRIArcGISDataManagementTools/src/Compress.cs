/*
 * Packs the arguments of the Compress tool into a two-slot object array for IGPProcess, with
 * in_workspace at index 0 and out_workspace at index 1. The one-argument constructor sets only
 * index 0, so out_workspace reads null until assigned. The toolbox folder comes from the
 * assembly's .config file when present, and ParameterInfo returns the array the properties write
 * to.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class Compress : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public Compress()
        {
            // Two slots match the two properties; an accessor using a higher index would throw
            // IndexOutOfRangeException.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        public Compress(object in_workspace)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_workspace = in_workspace;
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
        /// <summary>
        /// Left null by both constructors; only an explicit assignment fills index 1.
        /// </summary>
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
	
        //Handle mutilple versions of the ESRI toolbox
        private string ResolveDirectory()
        {
            string  toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string  assemblyConfig = Assembly.GetExecutingAssembly().Location + ".config";
            // A missing file skips parsing entirely, but if the file exists and is not well-formed
            // XML, Load throws XmlException from the constructor.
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
                return "Compress";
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
                // Because this is the field itself, assigning out_workspace after reading
                // ParameterInfo still changes the returned array.
                return m_gpParameters;
            }
        }
    }
}
