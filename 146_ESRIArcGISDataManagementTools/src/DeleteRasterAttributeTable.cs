/*
 * Packs the arguments of the DeleteRasterAttributeTable geoprocessing tool for the IGPProcess
 * interface. A two-slot object array holds in_raster and out_raster, and ParameterInfo exposes
 * that array directly. Each constructor resolves the toolbox directory from an optional XML config
 * file next to the assembly, and keeps a placeholder string when the file or node is missing.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using ESRI.ArcGIS.Geodatabase;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
    public class DeleteRasterAttributeTable : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        /// <summary>
        /// This form leaves both slots null; the other constructor stores in_raster in slot 0.
        /// </summary>
        public DeleteRasterAttributeTable(){
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();
        }

        public DeleteRasterAttributeTable(object in_raster){
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.in_raster = in_raster;
        }

        public  object in_raster
        {get{ return m_gpParameters[0];} set{ m_gpParameters[0] = value;}}
      
        public  object out_raster
        {get{ return m_gpParameters[1];} set{ m_gpParameters[1] = value;}}
      
        /// <summary>
        /// Settable, so a caller can replace the directory resolved at construction time. Nothing
        /// inside this class reads it again.
        /// </summary>
        public string ToolboxDirectory
        {get{ return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;}}
      
      
      
        public string ToolboxName { get {return "Data Management Tools.tbx";}}
      
        public string ToolName { get {return "DeleteRasterAttributeTable";}}
      
        public string Alias { get {return "management";}}
      
        public object[] ParameterInfo{ get {return m_gpParameters;}}

        private string ResolveDirectory()
        {
            string returnValue = "[SYSTEMTOOLBOXLOCATION]";
            //first check if there is an config file in the same folder as this executing assembly
            string config = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // Exists returns false rather than throwing when the file is missing.
            System.IO.FileInfo cfgFile = new System.IO.FileInfo(config);
            //check to see if the config file exists
            if (cfgFile.Exists)
            {   //load the xml document
                System.Xml.XmlDocument cfgXml = new System.Xml.XmlDocument();
                cfgXml.XmlResolver = null;
                cfgXml.Load(config);
                System.Xml.XmlNode aNode = cfgXml.SelectSingleNode("configuration/toolbox");
                if (aNode != null)
                {   //retrieving the directory from the xml node attributes
                    // Only the first configuration/toolbox node counts; any later toolbox elements
                    // are ignored.
                    returnValue = aNode.Attributes["directory"].Value;
                }
            }
            return returnValue;
        }
    }
}
