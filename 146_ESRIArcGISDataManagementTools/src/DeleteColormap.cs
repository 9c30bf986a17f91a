/*
 * Packs the arguments of the DeleteColormap geoprocessing tool for the IGPProcess interface.
 * in_raster and out_raster are held in a two-slot object array, and ParameterInfo returns that
 * same array. Each constructor resolves the toolbox directory from an optional config file beside
 * the assembly, and the one-argument form then stores the raster.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using ESRI.ArcGIS.Geodatabase;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
    public class DeleteColormap : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public DeleteColormap(){
            // Two slots: 0 holds in_raster and 1 holds out_raster.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();
        }

        public DeleteColormap(object in_raster){
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.in_raster = in_raster;
        }

        public  object in_raster
        {get{ return m_gpParameters[0];} set{ m_gpParameters[0] = value;}}
      
        /// <summary>
        /// Neither constructor sets this slot, so it stays null until it is assigned.
        /// </summary>
        public  object out_raster
        {get{ return m_gpParameters[1];} set{ m_gpParameters[1] = value;}}
      
        public string ToolboxDirectory
        {get{ return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;}}
      
      
      
        public string ToolboxName { get {return "Data Management Tools.tbx";}}
      
        public string ToolName { get {return "DeleteColormap";}}
      
        public string Alias { get {return "management";}}
      
        public object[] ParameterInfo{ get {return m_gpParameters;}}

        private string ResolveDirectory()
        {
            string returnValue = "[SYSTEMTOOLBOXLOCATION]";
            //first check if there is an config file in the same folder as this executing assembly
            string config = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo cfgFile = new System.IO.FileInfo(config);
            //check to see if the config file exists
            if (cfgFile.Exists)
            {   //load the xml document
                System.Xml.XmlDocument cfgXml = new System.Xml.XmlDocument();
                cfgXml.XmlResolver = null;
                cfgXml.Load(config);
                // The path is relative to the document root. It matches a toolbox element directly
                // under a root element named configuration, and only the first match is used.
                System.Xml.XmlNode aNode = cfgXml.SelectSingleNode("configuration/toolbox");
                if (aNode != null)
                {   //retrieving the directory from the xml node attributes
                    returnValue = aNode.Attributes["directory"].Value;
                }
            }
            return returnValue;
        }
    }
}
