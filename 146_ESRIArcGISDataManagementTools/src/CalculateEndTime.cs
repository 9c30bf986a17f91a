/*
 * Holds the five positional parameters of the CalculateEndTime tool for an IGPProcess consumer.
 * Each property maps to one fixed index of m_gpParameters, and ParameterInfo returns that array
 * itself. The three-argument constructor fills slots 0 to 2 and leaves fields and out_table null
 * until they are set. Each instance resolves the toolbox directory once from a config file beside
 * the assembly, and ToolboxDirectory can replace it afterwards.
 */
using System.Xml;
using System.IO;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;


namespace ESRI.ArcGIS.DataManagementTools
{
    public class CalculateEndTime : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public CalculateEndTime()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public CalculateEndTime(object in_table, object start_field, object end_field)
        {
            // The array must exist before the property assignments below, since each setter
            // indexes into it; in the reverse order the setters would throw
            // NullReferenceException.
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_table = in_table;
            this.start_field = start_field;
            this.end_field = end_field;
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
        public object start_field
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
        public object end_field
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// Slot 3 sits between the required inputs and the output. A new parameter needs its own
        /// index, and the array length of 5 in both constructors must grow with it.
        /// </summary>
        public object fields
        {
            get
            {
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        public object out_table
        {
            get
            {
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        public string ToolboxDirectory
        {
            get {
                return m_ToolboxDirectory;
            }
            set {
                // Overrides the constructor's result for this instance only; the config file is
                // still read during construction.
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
                return "CalculateEndTime";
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
            string result = "[SYSTEMTOOLBOXLOCATION]";
            
            //find config based on library path
            string assembly_path = Assembly.GetExecutingAssembly().Location + ".config";

            // FileInfo.Exists returns false instead of throwing when the file is missing or cannot
            // be accessed, so the default is kept in that case.
            FileInfo f = new FileInfo(assembly_path);
            if (f.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // If the config file is not well-formed XML, Load throws XmlException and the
                // constructor fails with it.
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
