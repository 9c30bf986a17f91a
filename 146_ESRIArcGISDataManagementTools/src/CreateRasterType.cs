/*
 * Describes one geoprocessing tool call by its toolbox file name, tool name and alias, and holds
 * its two arguments in an array that ParameterInfo hands out directly. The toolbox directory is
 * found when an instance is built: the code reads the executing assembly's config file if it
 * exists, and otherwise keeps a placeholder string.
 */
using System.IO;
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;
namespace ESRI.ArcGIS.DataManagementTools
{ 
    public class CreateRasterType: ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot 0 holds input_database and slot 1 holds out_workspace; ParameterInfo returns this
        /// same array, so setting a property changes what callers read there.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public CreateRasterType()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }
        public CreateRasterType(object input_database)
        { 
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
            // Only slot 0 is filled; out_workspace stays null until it is set.
            this.input_database = input_database;
        }
        public object input_database { get { return m_gpParameters[0]; } set { m_gpParameters[0] = value; } }
        public object out_workspace { get { return m_gpParameters[1]; } set { m_gpParameters[1] = value; } }
        public string ToolboxDirectory { get { return m_ToolboxDirectory; } set { m_ToolboxDirectory = value; } }
        public string ToolboxName { get { return @"Data Management Tools.tbx"; } }
        public string ToolName { get { return "CreateRasterType"; } }
        public string Alias { get { return "management"; } }
        public object[] ParameterInfo{  get  {  return m_gpParameters;  }   }
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            System.Reflection.Assembly esriGP = System.Reflection.Assembly.GetExecutingAssembly();
            // The config path is the assembly path with ".config" appended, so "X.dll" becomes
            // "X.dll.config".
            string strGPProcessDLL = esriGP.Location + ".config";
            FileInfo checkt2g = new FileInfo(strGPProcessDLL);
            if (checkt2g.Exists)
            {
                XmlDocument docGPconfig = new XmlDocument();
                // A null resolver keeps the load from fetching external resources that the XML
                // refers to.
                docGPconfig.XmlResolver = null;
                docGPconfig.Load(strGPProcessDLL);
                XmlNode nDirectory = docGPconfig.SelectSingleNode("configuration/toolbox");
                // If there is no toolbox element, the placeholder from the start of this method is
                // returned unchanged.
                if (nDirectory != null) directory = nDirectory.Attributes["directory"].Value;
            }
            return directory;
        }
    }
}
