/*
 * Packs the arguments of the AddColormap geoprocessing tool behind the IGPProcess interface. Each
 * parameter property reads or writes one fixed slot of a four-element object array. ParameterInfo
 * hands out that same array, so slot order is the order the parameters are passed in. Both
 * constructors resolve the toolbox directory before any parameter is stored, reading an optional
 * XML config file beside the assembly and otherwise keeping a placeholder string.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using ESRI.ArcGIS.Geodatabase;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
    public class AddColormap : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot 0 is in_raster, 1 in_template_raster, 2 input_CLR_file and 3 out_raster; any slot
        /// not assigned stays null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public AddColormap(){
            m_gpParameters = new object[4];
            m_ToolboxDirectory = this.ResolveDirectory();
        }

        public AddColormap(object in_raster){
            m_gpParameters = new object[4];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.in_raster = in_raster;
        }

        public  object in_raster
        {get{ return m_gpParameters[0];} set{ m_gpParameters[0] = value;}}
      
        public  object in_template_raster
        {get{ return m_gpParameters[1];} set{ m_gpParameters[1] = value;}}
      
        public  object input_CLR_file
        {get{ return m_gpParameters[2];} set{ m_gpParameters[2] = value;}}
      
        public  object out_raster
        {get{ return m_gpParameters[3];} set{ m_gpParameters[3] = value;}}
      
        public string ToolboxDirectory
        {get{ return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;}}
      
      
      
        public string ToolboxName { get {return "Data Management Tools.tbx";}}
      
        public string ToolName { get {return "AddColormap";}}
      
        public string Alias { get {return "management";}}
      
        public object[] ParameterInfo{ get {return m_gpParameters;}}

        private string ResolveDirectory()
        {
            string returnValue = "[SYSTEMTOOLBOXLOCATION]";
            //first check if there is an config file in the same folder as this executing assembly
            string config = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // For an assembly loaded from Tools.dll, this looks for Tools.dll.config in the same
            // folder.
            System.IO.FileInfo cfgFile = new System.IO.FileInfo(config);
            //check to see if the config file exists
            if (cfgFile.Exists)
            {   //load the xml document
                System.Xml.XmlDocument cfgXml = new System.Xml.XmlDocument();
                // With no resolver, the document does not fetch external resources such as DTDs
                // while it loads.
                cfgXml.XmlResolver = null;
                cfgXml.Load(config);
                System.Xml.XmlNode aNode = cfgXml.SelectSingleNode("configuration/toolbox");
                if (aNode != null)
                {   //retrieving the directory from the xml node attributes
                    // The toolbox element needs a directory attribute, because the indexer returns
                    // null when the attribute is absent and reading Value on null throws.
                    returnValue = aNode.Attributes["directory"].Value;
                }
            }
            return returnValue;
        }
    }
}
