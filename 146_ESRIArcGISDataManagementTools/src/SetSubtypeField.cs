/*
 * Packs the arguments of the SetSubtypeField geoprocessing tool for the IGPProcess interface. A
 * four-slot object array holds in_table, field, clear_value and out_table in positional order.
 * ParameterInfo hands out that same array. Each constructor resolves the toolbox directory from an
 * optional XML config file next to the assembly, and the one-argument form stores only the table.
 */
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;
using ESRI.ArcGIS.Geodatabase;
using System.Xml;
namespace ESRI.ArcGIS.DataManagementTools
{
    public class SetSubtypeField : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        public SetSubtypeField(){
            // Four slots, all null after this constructor.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = this.ResolveDirectory();
        }

        public SetSubtypeField(object in_table){
            m_gpParameters = new object[4];
            m_ToolboxDirectory = this.ResolveDirectory();
            // Only slot 0 is filled; field, clear_value and out_table remain null.
            this.in_table = in_table;
        }

        public  object in_table
        {get{ return m_gpParameters[0];} set{ m_gpParameters[0] = value;}}
      
        public  object field
        {get{ return m_gpParameters[1];} set{ m_gpParameters[1] = value;}}
      
        /// <summary>
        /// The getter yields null for an unset slot or a non-string value, without throwing.
        /// </summary>
        public  string clear_value
        {get{ return m_gpParameters[2] as string;} set{ m_gpParameters[2] = value;}}
      
        public  object out_table
        {get{ return m_gpParameters[3];} set{ m_gpParameters[3] = value;}}
      
        public string ToolboxDirectory
        {get{ return m_ToolboxDirectory;} set{ m_ToolboxDirectory = value;}}
      
      
      
        public string ToolboxName { get {return "Data Management Tools.tbx";}}
      
        public string ToolName { get {return "SetSubtypeField";}}
      
        public string Alias { get {return "management";}}
      
        /// <summary>
        /// The backing array is returned as is, so slots written through it are seen by the
        /// properties.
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
                // With no resolver, external DTDs and entities are not fetched during the load.
                cfgXml.XmlResolver = null;
                cfgXml.Load(config);
                System.Xml.XmlNode aNode = cfgXml.SelectSingleNode("configuration/toolbox");
                if (aNode != null)
                {   //retrieving the directory from the xml node attributes
                    // The directory attribute must be present, or reading Value on the null result
                    // throws.
                    returnValue = aNode.Attributes["directory"].Value;
                }
            }
            return returnValue;
        }
    }
}
