/*
 * Packs the arguments of the RemoveSubtype geoprocessing tool for the IGPProcess interface. A
 * three-slot object array holds in_table, subtype_code and out_table. ParameterInfo exposes that
 * array directly. Each constructor resolves the toolbox directory from an optional config file
 * beside the assembly, and the two-argument form then stores the table and code.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using ESRI.ArcGIS.Geodatabase;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
    public class RemoveSubtype : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public RemoveSubtype(){
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();
        }

        public RemoveSubtype(object in_table, object subtype_code){
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.in_table = in_table;
            this.subtype_code = subtype_code;
        }

        public  object in_table
        {get{ return m_gpParameters[0];} set{ m_gpParameters[0] = value;}}
      
        /// <summary>
        /// Typed as object here, so the slot accepts any value and reading it back never throws,
        /// even when it is unset.
        /// </summary>
        public  object subtype_code
        {get{ return m_gpParameters[1];} set{ m_gpParameters[1] = value;}}
      
        /// <summary>
        /// Slot 2 is set by neither constructor and stays null until it is assigned.
        /// </summary>
        public  object out_table
        {get{ return m_gpParameters[2];} set{ m_gpParameters[2] = value;}}
      
        public string ToolboxDirectory
        {get{ return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;}}
      
      
      
        public string ToolboxName { get {return "Data Management Tools.tbx";}}
      
        public string ToolName { get {return "RemoveSubtype";}}
      
        public string Alias { get {return "management";}}
      
        /// <summary>
        /// Callers receive the live backing array, not a snapshot.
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
                cfgXml.XmlResolver = null;
                // Load throws for a config file that exists but is not well-formed XML.
                cfgXml.Load(config);
                System.Xml.XmlNode aNode = cfgXml.SelectSingleNode("configuration/toolbox");
                if (aNode != null)
                {   //retrieving the directory from the xml node attributes
                    // A missing directory attribute makes the indexer return null, and reading
                    // Value then throws.
                    returnValue = aNode.Attributes["directory"].Value;
                }
            }
            return returnValue;
        }
    }
}
