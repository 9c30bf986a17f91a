/*
 * Packs the arguments of the ImportReplicaSchema geoprocessing tool for the IGPProcess interface.
 * A three-slot object array holds in_geodatabase, in_source and out_geodatabase in that order.
 * ParameterInfo exposes that array without copying. Both constructors resolve the toolbox
 * directory from an optional config file beside the assembly, and the two-argument form then fills
 * slots 0 and 1.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using ESRI.ArcGIS.Geodatabase;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
    public class ImportReplicaSchema : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public ImportReplicaSchema(){
            // All three slots start null here.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();
        }

        public ImportReplicaSchema(object in_geodatabase, object in_source){
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.in_geodatabase = in_geodatabase;
            this.in_source = in_source;
        }

        public  object in_geodatabase
        {get{ return m_gpParameters[0];} set{ m_gpParameters[0] = value;}}
      
        public  object in_source
        {get{ return m_gpParameters[1];} set{ m_gpParameters[1] = value;}}
      
        /// <summary>
        /// Slot 2 is never written by a constructor and stays null until it is assigned.
        /// </summary>
        public  object out_geodatabase
        {get{ return m_gpParameters[2];} set{ m_gpParameters[2] = value;}}
      
        public string ToolboxDirectory
        {get{ return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;}}
      
      
      
        public string ToolboxName { get {return "Data Management Tools.tbx";}}
      
        public string ToolName { get {return "ImportReplicaSchema";}}
      
        public string Alias { get {return "management";}}
      
        public object[] ParameterInfo{ get {return m_gpParameters;}}

        private string ResolveDirectory()
        {
            // Used as the toolbox directory unless a config file supplies a directory attribute.
            string returnValue = "[SYSTEMTOOLBOXLOCATION]";
            //first check if there is an config file in the same folder as this executing assembly
            string config = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo cfgFile = new System.IO.FileInfo(config);
            //check to see if the config file exists
            if (cfgFile.Exists)
            {   //load the xml document
                // A fresh document is parsed on every construction, so each new instance reads the
                // config file again.
                System.Xml.XmlDocument cfgXml = new System.Xml.XmlDocument();
                cfgXml.XmlResolver = null;
                cfgXml.Load(config);
                System.Xml.XmlNode aNode = cfgXml.SelectSingleNode("configuration/toolbox");
                if (aNode != null)
                {   //retrieving the directory from the xml node attributes
                    // Reading Value requires the directory attribute to be present on the node.
                    returnValue = aNode.Attributes["directory"].Value;
                }
            }
            return returnValue;
        }
    }
}
