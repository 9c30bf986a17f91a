/*
 * Packs the arguments of the SetDefaultSubtype geoprocessing tool into a three-slot object array
 * for the IGPProcess interface. The slots hold in_table, an int subtype_code and out_table.
 * ParameterInfo returns the array itself. Both constructors resolve the toolbox directory from an
 * optional config file beside the assembly before the two-argument form stores its values.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using ESRI.ArcGIS.Geodatabase;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
    public class SetDefaultSubtype : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public SetDefaultSubtype(){
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();
        }

        public SetDefaultSubtype(object in_table, int subtype_code){
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.in_table = in_table;
            // The int is boxed when it is stored in the object slot.
            this.subtype_code = subtype_code;
        }

        public  object in_table
        {get{ return m_gpParameters[0];} set{ m_gpParameters[0] = value;}}
      
        /// <summary>
        /// Unboxing an empty slot throws NullReferenceException, so read this only after a value is
        /// stored. A value of another boxed type, such as a long, throws InvalidCastException.
        /// </summary>
        public  int subtype_code
        {get{ return (int)m_gpParameters[1];} set{ m_gpParameters[1] = value;}}
      
        /// <summary>
        /// Slot 2 stays null unless a caller assigns it.
        /// </summary>
        public  object out_table
        {get{ return m_gpParameters[2];} set{ m_gpParameters[2] = value;}}
      
        public string ToolboxDirectory
        {get{ return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;}}
      
      
      
        public string ToolboxName { get {return "Data Management Tools.tbx";}}
      
        public string ToolName { get {return "SetDefaultSubtype";}}
      
        public string Alias { get {return "management";}}
      
        public object[] ParameterInfo{ get {return m_gpParameters;}}

        private string ResolveDirectory()
        {
            // This is the toolbox directory whenever no config file or no toolbox node is found.
            string returnValue = "[SYSTEMTOOLBOXLOCATION]";
            //first check if there is an config file in the same folder as this executing assembly
            string config = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo cfgFile = new System.IO.FileInfo(config);
            //check to see if the config file exists
            if (cfgFile.Exists)
            {   //load the xml document
                System.Xml.XmlDocument cfgXml = new System.Xml.XmlDocument();
                cfgXml.XmlResolver = null;
                // Any exception from parsing propagates out of the constructor.
                cfgXml.Load(config);
                System.Xml.XmlNode aNode = cfgXml.SelectSingleNode("configuration/toolbox");
                if (aNode != null)
                {   //retrieving the directory from the xml node attributes
                    // Only the first configuration/toolbox node is consulted.
                    returnValue = aNode.Attributes["directory"].Value;
                }
            }
            return returnValue;
        }
    }
}
