/*
 * Stores the seven positional parameters of the ConvertTimeField tool as an IGPProcess: typed
 * properties wrap fixed indices of one object array that ParameterInfo exposes directly. The
 * four-argument constructor fills slots 0 to 3, and output_time_type, output_time_format and
 * out_table stay null. The string-typed properties read back with "as string", so an empty slot or
 * a non-string value yields null instead of an exception. The toolbox directory comes from an
 * optional XML config file beside the assembly.
 */
using System.Xml;
using System.IO;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;


namespace ESRI.ArcGIS.DataManagementTools
{
    public class ConvertTimeField : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public ConvertTimeField()
        {
            // Seven slots, indices 0 to 6. Both constructors must allocate the same length, or the
            // properties at higher indices throw in one of them.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public ConvertTimeField(object in_table, object input_time_field, string input_time_format, string output_time_field)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_table = in_table;
            this.input_time_field = input_time_field;
            this.input_time_format = input_time_format;
            this.output_time_field = output_time_field;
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
        public string input_time_format
        {
            get
            {
                // The as cast returns null for an unset slot. It also returns null for a
                // non-string object placed here through ParameterInfo, since the array accepts any
                // type.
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
                // output_time_field is typed string while input_time_field at slot 1 stays object,
                // so only the input field can hold a non-string value and read it back unchanged.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        public string output_time_type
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
        public string output_time_format
        {
            get
            {
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        public object out_table
        {
            get
            {
                return m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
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
                return "ConvertTimeField";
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
                // Callers receive the backing array, so assigning a string s to ParameterInfo[4]
                // makes output_time_type return s.
                return m_gpParameters;
            }
        }
        private string ResolveDirectory()
        {
            string result = "[SYSTEMTOOLBOXLOCATION]";
            
            //find config based on library path
            string assembly_path = Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo f = new FileInfo(assembly_path);
            if (f.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // Load reads the whole file. An I/O failure here, such as the file being removed
                // after the Exists check, throws out of the constructor.
                doc.Load(assembly_path);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                 result = node.Attributes["directory"].Value;
            }

            return result;
        }
        #endregion

    }
}
