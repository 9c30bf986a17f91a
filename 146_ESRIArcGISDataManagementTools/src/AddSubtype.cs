/*
 * Packs the arguments of the AddSubtype geoprocessing tool into a four-slot object array exposed
 * through IGPProcess.ParameterInfo. Slot order matches the order the parameters are passed in. The
 * three-argument constructor fills the table, code and description, and leaves out_table null.
 * Every constructor reads the toolbox directory from an optional config file next to the assembly
 * before any parameter is set.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using ESRI.ArcGIS.Geodatabase;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
    public class AddSubtype : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public AddSubtype(){
            m_gpParameters = new object[4];
            m_ToolboxDirectory = this.ResolveDirectory();
        }

        public AddSubtype(object in_table, int subtype_code, string subtype_description){
            m_gpParameters = new object[4];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.in_table = in_table;
            this.subtype_code = subtype_code;
            this.subtype_description = subtype_description;
        }

        public  object in_table
        {get{ return m_gpParameters[0];} set{ m_gpParameters[0] = value;}}
      
        /// <summary>
        /// The getter unboxes the slot. Reading subtype_code before it is set throws
        /// NullReferenceException, and a slot holding a non-int value throws InvalidCastException.
        /// </summary>
        public  int subtype_code
        {get{ return (int)m_gpParameters[1];} set{ m_gpParameters[1] = value;}}
      
        /// <summary>
        /// The as cast gives null instead of throwing when the slot is empty or holds a non-string
        /// value.
        /// </summary>
        public  string subtype_description
        {get{ return m_gpParameters[2] as string;} set{ m_gpParameters[2] = value;}}
      
        public  object out_table
        {get{ return m_gpParameters[3];} set{ m_gpParameters[3] = value;}}
      
        public string ToolboxDirectory
        {get{ return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;}}
      
      
      
        public string ToolboxName { get {return "Data Management Tools.tbx";}}
      
        public string ToolName { get {return "AddSubtype";}}
      
        public string Alias { get {return "management";}}
      
        /// <summary>
        /// Returns the live array, not a copy, so writes made through it show up in the typed
        /// properties and the other way round.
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
