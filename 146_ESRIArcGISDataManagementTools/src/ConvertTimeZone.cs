/*
 * Represents a ConvertTimeZone call as an IGPProcess whose eight parameters live in one object
 * array, each property bound to its own index. The five-argument constructor fills slots 0 to 4,
 * so input_dst, output_dst and out_table at slots 5 to 7 stay null until assigned. ParameterInfo
 * returns the array itself, so properties and direct array writes share the same state.
 * ToolboxDirectory starts from a config-file lookup beside the assembly and may be overwritten
 * later.
 */
using System.Xml;
using System.IO;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;


namespace ESRI.ArcGIS.DataManagementTools
{
    public class ConvertTimeZone : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public ConvertTimeZone()
        {
            // Eight slots match the highest property index, 7 for out_table. Raising a property
            // index without enlarging this array and the other constructor's array would throw
            // IndexOutOfRangeException.
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public ConvertTimeZone(object in_table, object input_time_field, string input_time_zone, string output_time_field, string output_time_zone)
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_table = in_table;
            this.input_time_field = input_time_field;
            this.input_time_zone = input_time_zone;
            this.output_time_field = output_time_field;
            // Each value must go to the property for its own slot. Swapping input_time_zone and
            // output_time_zone would silently exchange slots 2 and 4, and nothing here detects it.
            this.output_time_zone = output_time_zone;
        }

        #region IGPProcess Members
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
         
        // Inputs and Outputs
        public object in_table
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        public object input_time_field
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        public string input_time_zone
        {
            get
            {
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        public string output_time_field
        {
            get
            {
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        public string output_time_zone
        {
            get
            {
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        public string input_dst
        {
            get
            {
                // Reads as null when the flag was never set or when the slot holds something other
                // than a string.
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        public string output_dst
        {
            get
            {
                return m_gpParameters[6] as string;
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        public object out_table
        {
            get
            {
                return m_gpParameters[7];
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }
        public string ToolboxDirectory
        {
            get {
                return m_ToolboxDirectory;
            }
            set {
                m_ToolboxDirectory = value;
            }
        }
        public string ToolboxName 
        {
            get 
            {
                return "Data Management Tools.tbx";
            }
        }
        public string ToolName 
        {
            get 
            {
                return "ConvertTimeZone";
            }
        }
        public string Alias
        { 
            get
            {
                return "management";
            }
        }
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
        private string ResolveDirectory()
        {
            // This default is kept when no config file exists next to the assembly or the file has
            // no configuration/toolbox element.
            string result = "[SYSTEMTOOLBOXLOCATION]";
            
            //find config based on library path
            string assembly_path = Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo f = new FileInfo(assembly_path);
            if (f.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(assembly_path);
                // The XPath is relative to the document node, so it only matches a toolbox element
                // directly under a root element named configuration; a toolbox nested deeper is
                // not found.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                 result = node.Attributes["directory"].Value;
            }

            return result;
        }
        #endregion

    }
}
