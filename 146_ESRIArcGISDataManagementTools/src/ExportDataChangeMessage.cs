/*
 * Packs the arguments of the ExportDataChangeMessage geoprocessing tool into a six-slot object
 * array for the IGPProcess interface. Two slots take objects: the geodatabase and the output file.
 * Four take strings: the replica and three option values. ParameterInfo returns the array itself,
 * in positional order. Both constructors resolve the toolbox directory from an optional config
 * file beside the assembly before any slot is written.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using ESRI.ArcGIS.Geodatabase;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
    public class ExportDataChangeMessage : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public ExportDataChangeMessage(){
            // Six slots; with this constructor every slot starts null.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = this.ResolveDirectory();
        }

        /// <summary>
        /// Writes all six slots in positional order, so the array is fully populated afterwards.
        /// The four string arguments are stored exactly as given.
        /// </summary>
        public ExportDataChangeMessage(object in_geodatabase, object out_data_changes_file, string in_replica, string switch_to_receiver, string include_unacknowledged_changes, string include_new_changes){
            m_gpParameters = new object[6];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.in_geodatabase = in_geodatabase;
            this.out_data_changes_file = out_data_changes_file;
            this.in_replica = in_replica;
            this.switch_to_receiver = switch_to_receiver;
            this.include_unacknowledged_changes = include_unacknowledged_changes;
            this.include_new_changes = include_new_changes;
        }

        public  object in_geodatabase
        {get{ return m_gpParameters[0];} set{ m_gpParameters[0] = value;}}
      
        public  object out_data_changes_file
        {get{ return m_gpParameters[1];} set{ m_gpParameters[1] = value;}}
      
        /// <summary>
        /// Slots 2 to 5 are read back with as string. A non-string value stored there reads as
        /// null, although the array still holds it.
        /// </summary>
        public  string in_replica
        {get{ return m_gpParameters[2] as string;} set{ m_gpParameters[2] = value;}}
      
        public  string switch_to_receiver
        {get{ return m_gpParameters[3] as string;} set{ m_gpParameters[3] = value;}}
      
        public  string include_unacknowledged_changes
        {get{ return m_gpParameters[4] as string;} set{ m_gpParameters[4] = value;}}
      
        public  string include_new_changes
        {get{ return m_gpParameters[5] as string;} set{ m_gpParameters[5] = value;}}
      
        public string ToolboxDirectory
        {get{ return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;}}
      
      
      
        public string ToolboxName { get {return "Data Management Tools.tbx";}}
      
        public string ToolName { get {return "ExportDataChangeMessage";}}
      
        public string Alias { get {return "management";}}
      
        /// <summary>
        /// The caller gets the backing array, so anything it changes is what the typed properties
        /// return next.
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
                // Clearing the resolver keeps the load from fetching external entities or DTDs.
                cfgXml.XmlResolver = null;
                cfgXml.Load(config);
                System.Xml.XmlNode aNode = cfgXml.SelectSingleNode("configuration/toolbox");
                if (aNode != null)
                {   //retrieving the directory from the xml node attributes
                    returnValue = aNode.Attributes["directory"].Value;
                }
            }
            // Holds either the placeholder string or the directory attribute value.
            return returnValue;
        }
    }
}
