/*
 * Packs the arguments of the BuildRasterAttributeTable geoprocessing tool into a three-slot object
 * array for the IGPProcess interface. The slots are in_raster, overwrite and out_raster, in that
 * order. ParameterInfo returns the array itself. The one-argument constructor sets only slot 0.
 * Each constructor first resolves the toolbox directory from an optional XML config file beside
 * the assembly, or falls back to a placeholder string.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using ESRI.ArcGIS.Geodatabase;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
    public class BuildRasterAttributeTable : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public BuildRasterAttributeTable(){
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();
        }

        public BuildRasterAttributeTable(object in_raster){
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.in_raster = in_raster;
        }

        public  object in_raster
        {get{ return m_gpParameters[0];} set{ m_gpParameters[0] = value;}}
      
        /// <summary>
        /// Kept as a string; the getter gives null for an empty slot or for a non-string value.
        /// </summary>
        public  string overwrite
        {get{ return m_gpParameters[1] as string;} set{ m_gpParameters[1] = value;}}
      
        public  object out_raster
        {get{ return m_gpParameters[2];} set{ m_gpParameters[2] = value;}}
      
        public string ToolboxDirectory
        {get{ return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;}}
      
      
      
        public string ToolboxName { get {return "Data Management Tools.tbx";}}
      
        public string ToolName { get {return "BuildRasterAttributeTable";}}
      
        public string Alias { get {return "management";}}
      
        public object[] ParameterInfo{ get {return m_gpParameters;}}

        private string ResolveDirectory()
        {
            // This value is returned unchanged when there is no config file, or when the file has
            // no configuration/toolbox node.
            string returnValue = "[SYSTEMTOOLBOXLOCATION]";
            //first check if there is an config file in the same folder as this executing assembly
            string config = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo cfgFile = new System.IO.FileInfo(config);
            //check to see if the config file exists
            if (cfgFile.Exists)
            {   //load the xml document
                System.Xml.XmlDocument cfgXml = new System.Xml.XmlDocument();
                cfgXml.XmlResolver = null;
                // Load throws if the file exists but is not well-formed XML, and that exception
                // leaves the constructor.
                cfgXml.Load(config);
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
