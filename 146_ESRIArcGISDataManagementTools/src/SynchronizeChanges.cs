/*
 * Packs the arguments of the SynchronizeChanges geoprocessing tool into a nine-slot object array
 * for the IGPProcess interface. Slots 0 and 2 take the two geodatabase objects. Slots 1 and 3 to 6
 * take string options: replica, direction, conflict policy, conflict definition and reconcile.
 * Slots 7 and 8 hold two output geodatabase values. ParameterInfo returns the array itself, so
 * slot order is positional order. Both constructors resolve the toolbox directory from an optional
 * config file beside the assembly before any slot is written.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using ESRI.ArcGIS.Geodatabase;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
    public class SynchronizeChanges : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public SynchronizeChanges(){
            // Nine slots; this constructor leaves every slot null.
            m_gpParameters = new object[9];
            m_ToolboxDirectory = this.ResolveDirectory();
        }

        /// <summary>
        /// The arguments interleave objects and strings: geodatabase_1 goes to slot 0, in_replica
        /// to slot 1, geodatabase_2 to slot 2, and the four strings to slots 3 to 6.
        /// </summary>
        public SynchronizeChanges(object geodatabase_1, string in_replica, object geodatabase_2, string in_direction, string
            conflict_policy, string conflict_definition, string reconcile){
            m_gpParameters = new object[9];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.geodatabase_1 = geodatabase_1;
            this.in_replica = in_replica;
            this.geodatabase_2 = geodatabase_2;
            this.in_direction = in_direction;
            this.conflict_policy = conflict_policy;
            this.conflict_definition = conflict_definition;
            this.reconcile = reconcile;
        }

        public  object geodatabase_1
        {get{ return m_gpParameters[0];} set{ m_gpParameters[0] = value;}}
      
        /// <summary>
        /// The string-typed slots return null when they are empty or hold a non-string value.
        /// </summary>
        public  string in_replica
        {get{ return m_gpParameters[1] as string;} set{ m_gpParameters[1] = value;}}
      
        public  object geodatabase_2
        {get{ return m_gpParameters[2];} set{ m_gpParameters[2] = value;}}
      
        public  string in_direction
        {get{ return m_gpParameters[3] as string;} set{ m_gpParameters[3] = value;}}
      
        public  string conflict_policy
        {get{ return m_gpParameters[4] as string;} set{ m_gpParameters[4] = value;}}
      
        public  string conflict_definition
        {get{ return m_gpParameters[5] as string;} set{ m_gpParameters[5] = value;}}
      
        public  string reconcile
        {get{ return m_gpParameters[6] as string;} set{ m_gpParameters[6] = value;}}
      
        /// <summary>
        /// Slots 7 and 8 are written by neither constructor and stay null until they are assigned.
        /// </summary>
        public  object out_geodatabase_1
        {get{ return m_gpParameters[7];} set{ m_gpParameters[7] = value;}}
      
        public  object out_geodatabase_2
        {get{ return m_gpParameters[8];} set{ m_gpParameters[8] = value;}}
      
        public string ToolboxDirectory
        {get{ return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;}}
      
      
      
        public string ToolboxName { get {return "Data Management Tools.tbx";}}
      
        public string ToolName { get {return "SynchronizeChanges";}}
      
        public string Alias { get {return "management";}}
      
        /// <summary>
        /// Exposes the live array, so changes made through it are visible through the typed
        /// properties.
        /// </summary>
        public object[] ParameterInfo{ get {return m_gpParameters;}}

        private string ResolveDirectory()
        {
            // Returned unchanged when there is no config file or no configuration/toolbox node.
            string returnValue = "[SYSTEMTOOLBOXLOCATION]";
            //first check if there is an config file in the same folder as this executing assembly
            string config = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo cfgFile = new System.IO.FileInfo(config);
            //check to see if the config file exists
            if (cfgFile.Exists)
            {   //load the xml document
                System.Xml.XmlDocument cfgXml = new System.Xml.XmlDocument();
                cfgXml.XmlResolver = null;
                // Load throws if the existing file is not well-formed XML, and the exception
                // leaves the constructor.
                cfgXml.Load(config);
                System.Xml.XmlNode aNode = cfgXml.SelectSingleNode("configuration/toolbox");
                if (aNode != null)
                {   //retrieving the directory from the xml node attributes
                    // The node must carry a directory attribute, because the indexer returns null
                    // for a missing attribute and Value cannot be read from null.
                    returnValue = aNode.Attributes["directory"].Value;
                }
            }
            return returnValue;
        }
    }
}
