/*
 * Maps the five parameters of an export tool onto an object array and exposes them, with fixed
 * tool and toolbox names, through IGPProcess. Every property is a direct read or write of one
 * array index, and ParameterInfo returns that array in index order. The directory of the toolbox
 * is looked up in an optional config file beside the assembly each time an instance is built.
 */
using System.Reflection;

namespace ESRI.ArcGIS.SpatialStatisticsTools
{
    public class ExportXYv : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ExportXYv()
        {
            // Five slots at indexes 0 to 4.
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills every slot, unlike the other tool wrappers whose constructors leave optional slots
        /// null.
        /// </summary>
        public ExportXYv(object Input_Feature_Class, object Value_Field, 
            string Delimiter, object Output_ASCII_File, string Add_Field_Names_to_Output)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.Input_Feature_Class = Input_Feature_Class;
            this.Value_Field = Value_Field;
            this.Delimiter = Delimiter;
            this.Output_ASCII_File = Output_ASCII_File;
            this.Add_Field_Names_to_Output = Add_Field_Names_to_Output;
        }

        public object Input_Feature_Class
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object Value_Field
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string Delimiter
        {
            // Reads back null, not an exception, when the slot is empty or holds another type.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public object Output_ASCII_File
        {
            // An object slot: whatever was stored comes back unchanged.
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string Add_Field_Names_to_Output
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            // Setting this overrides the directory read from the config file.
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
          get { return "Spatial Statistics Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "ExportXYv"; }
        }

        public string Alias
        {
            get { return "stats"; }
        }

        public object[] ParameterInfo
        {
            // The same array instance is returned on every call.
            get { return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // Returned as is when the config file is absent or has no toolbox node.
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            string path = Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
            // Only an existing file is parsed; otherwise the fallback stands.
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument configDoc = new System.Xml.XmlDocument();
                // No resolver, so Load does not fetch external DTDs or entities.
                configDoc.XmlResolver = null;
                // Malformed XML throws here, which aborts the constructor.
                configDoc.Load(path);
                System.Xml.XmlNode node = configDoc.SelectSingleNode("configuration/toolbox");
                // A node lacking the directory attribute makes the next line throw
                // NullReferenceException.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }

            return directory;
        }
    }
}
