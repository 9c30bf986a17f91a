/*
 * Packs the arguments of the ImportMessage geoprocessing tool into a seven-slot object array for
 * the IGPProcess interface. Slots 0 and 1 hold the geodatabase and source file. Slots 2 to 5 hold
 * an acknowledgement file and three string options. Slot 6 holds out_geodatabase. ParameterInfo
 * returns the array itself, so slot order is positional order. Each constructor resolves the
 * toolbox directory from an optional config file beside the assembly before setting any slot.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using ESRI.ArcGIS.Geodatabase;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
    public class ImportMessage : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public ImportMessage(){
            m_gpParameters = new object[7];
            m_ToolboxDirectory = this.ResolveDirectory();
        }

        /// <summary>
        /// Only the first two of the seven slots are filled; slots 2 to 6 stay null until their
        /// properties are assigned.
        /// </summary>
        public ImportMessage(object in_geodatabase, object source_delta_file){
            m_gpParameters = new object[7];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.in_geodatabase = in_geodatabase;
            this.source_delta_file = source_delta_file;
        }

        public  object in_geodatabase
        {get{ return m_gpParameters[0];} set{ m_gpParameters[0] = value;}}
      
        public  object source_delta_file
        {get{ return m_gpParameters[1];} set{ m_gpParameters[1] = value;}}
      
        public  object output_acknowledgement_file
        {get{ return m_gpParameters[2];} set{ m_gpParameters[2] = value;}}
      
        /// <summary>
        /// Slots 3 to 5 are string-typed. Their getters return null both for an unset slot and for
        /// a value of another type.
        /// </summary>
        public  string conflict_policy
        {get{ return m_gpParameters[3] as string;} set{ m_gpParameters[3] = value;}}
      
        public  string conflict_definition
        {get{ return m_gpParameters[4] as string;} set{ m_gpParameters[4] = value;}}
      
        public  string reconcile_with_parent_version
        {get{ return m_gpParameters[5] as string;} set{ m_gpParameters[5] = value;}}
      
        /// <summary>
        /// The last slot, index 6, holds out_geodatabase, which neither constructor sets.
        /// </summary>
        public  object out_geodatabase
        {get{ return m_gpParameters[6];} set{ m_gpParameters[6] = value;}}
      
        public string ToolboxDirectory
        {get{ return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;}}
      
      
      
        public string ToolboxName { get {return "Data Management Tools.tbx";}}
      
        public string ToolName { get {return "ImportMessage";}}
      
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
                // Load throws on malformed XML, and the constructor does not catch it.
                cfgXml.Load(config);
                System.Xml.XmlNode aNode = cfgXml.SelectSingleNode("configuration/toolbox");
                if (aNode != null)
                {   //retrieving the directory from the xml node attributes
                    // The attribute value replaces the placeholder only when the node exists and
                    // carries a directory attribute.
                    returnValue = aNode.Attributes["directory"].Value;
                }
            }
            return returnValue;
        }
    }
}
