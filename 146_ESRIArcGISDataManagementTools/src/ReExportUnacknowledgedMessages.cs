/*
 * Packs the arguments of the ReExportUnacknowledgedMessages geoprocessing tool into a four-slot
 * object array for the IGPProcess interface. The slots are the geodatabase, the output delta file,
 * the replica name and an export option, in positional order. ParameterInfo returns that array
 * itself. Each constructor resolves the toolbox directory from an optional XML config file next to
 * the assembly before any slot is set.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using ESRI.ArcGIS.Geodatabase;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
    public class ReExportUnacknowledgedMessages : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public ReExportUnacknowledgedMessages(){
            // Four slots; the four-argument constructor fills every one, while this one leaves
            // them all null.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = this.ResolveDirectory();
        }

        public ReExportUnacknowledgedMessages(object in_geodatabase, object output_delta_file, string in_replica, string 
            in_export_option){
            m_gpParameters = new object[4];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.in_geodatabase = in_geodatabase;
            this.output_delta_file = output_delta_file;
            this.in_replica = in_replica;
            this.in_export_option = in_export_option;
        }

        public  object in_geodatabase
        {get{ return m_gpParameters[0];} set{ m_gpParameters[0] = value;}}
      
        public  object output_delta_file
        {get{ return m_gpParameters[1];} set{ m_gpParameters[1] = value;}}
      
        /// <summary>
        /// Slots 2 and 3 are string-typed. as string returns null for an unset slot or a non-string
        /// value instead of throwing.
        /// </summary>
        public  string in_replica
        {get{ return m_gpParameters[2] as string;} set{ m_gpParameters[2] = value;}}
      
        public  string in_export_option
        {get{ return m_gpParameters[3] as string;} set{ m_gpParameters[3] = value;}}
      
        public string ToolboxDirectory
        {get{ return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;}}
      
      
      
        public string ToolboxName { get {return "Data Management Tools.tbx";}}
      
        public string ToolName { get {return "ReExportUnacknowledgedMessages";}}
      
        public string Alias { get {return "management";}}
      
        /// <summary>
        /// The returned array is the same one the properties write to, so no copy is made.
        /// </summary>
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
                // A null resolver keeps the load from reaching out to external DTDs or entities.
                cfgXml.XmlResolver = null;
                cfgXml.Load(config);
                System.Xml.XmlNode aNode = cfgXml.SelectSingleNode("configuration/toolbox");
                if (aNode != null)
                {   //retrieving the directory from the xml node attributes
                    // If the directory attribute is missing, the indexer returns null, and reading
                    // Value then throws from inside the constructor.
                    returnValue = aNode.Attributes["directory"].Value;
                }
            }
            // Falls back to the placeholder when there is no config file or no toolbox node.
            return returnValue;
        }
    }
}
