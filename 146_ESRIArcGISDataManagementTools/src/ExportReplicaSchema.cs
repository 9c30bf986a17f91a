/*
 * Packs the arguments of the ExportReplicaSchema geoprocessing tool for the IGPProcess interface.
 * A three-slot object array holds the geodatabase, the output schema file and the replica name,
 * and ParameterInfo hands that array out directly. Both constructors resolve the toolbox directory
 * first, from an optional XML config file beside the assembly, and fall back to a placeholder
 * string.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using ESRI.ArcGIS.Geodatabase;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
    public class ExportReplicaSchema : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public ExportReplicaSchema(){
            // Three slots; the three-argument constructor fills every one of them, so no slot
            // stays null after it runs.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();
        }

        public ExportReplicaSchema(object in_geodatabase, object output_replica_schema_file, string in_replica){
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.in_geodatabase = in_geodatabase;
            this.output_replica_schema_file = output_replica_schema_file;
            this.in_replica = in_replica;
        }

        public  object in_geodatabase
        {get{ return m_gpParameters[0];} set{ m_gpParameters[0] = value;}}
      
        public  object output_replica_schema_file
        {get{ return m_gpParameters[1];} set{ m_gpParameters[1] = value;}}
      
        /// <summary>
        /// Stored as whatever object is assigned, but read back with as string, which yields null
        /// for a non-string value.
        /// </summary>
        public  string in_replica
        {get{ return m_gpParameters[2] as string;} set{ m_gpParameters[2] = value;}}
      
        public string ToolboxDirectory
        {get{ return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;}}
      
      
      
        public string ToolboxName { get {return "Data Management Tools.tbx";}}
      
        public string ToolName { get {return "ExportReplicaSchema";}}
      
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
                // Load throws when the file exists but cannot be parsed, and the exception
                // surfaces from the constructor.
                cfgXml.Load(config);
                System.Xml.XmlNode aNode = cfgXml.SelectSingleNode("configuration/toolbox");
                if (aNode != null)
                {   //retrieving the directory from the xml node attributes
                    // The directory attribute must exist on the node, because a missing attribute
                    // makes the indexer return null.
                    returnValue = aNode.Attributes["directory"].Value;
                }
            }
            return returnValue;
        }
    }
}
