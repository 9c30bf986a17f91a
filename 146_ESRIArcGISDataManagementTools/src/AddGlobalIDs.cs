/*
 * Describes one AddGlobalIDs geoprocessing call as an IGPProcess. The in_datasets and out_datasets
 * properties each read and write one fixed slot of a shared object array, and ParameterInfo hands
 * out that same array. Both constructors size the array first. They then set the toolbox directory
 * from an XML config file next to the running assembly, or fall back to a bracketed default
 * string.
 */
using System.Xml;
using System.IO;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;


namespace ESRI.ArcGIS.DataManagementTools
{
    public class AddGlobalIDs : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public AddGlobalIDs()
        {
            // The length 2 must cover every slot index the properties use; reading or writing
            // index 2 would throw IndexOutOfRangeException.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public AddGlobalIDs(object in_datasets)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();

            // The setter puts the value in slot 0, which only works because the array was created
            // first.
            this.in_datasets = in_datasets;
        }

        #region IGPProcess Members
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
         
        // Inputs and Outputs
        public object in_datasets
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
        public object out_datasets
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
                return "AddGlobalIDs";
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
                // Returns the live array, not a copy, so a value written to ParameterInfo[1] is
                // what out_datasets then returns.
                return m_gpParameters;
            }
        }
        private string ResolveDirectory()
        {
            string result = "[SYSTEMTOOLBOXLOCATION]";
            
            //find config based on library path
            string assembly_path = Assembly.GetExecutingAssembly().Location + ".config";

            // The path checked is the assembly path with ".config" added, so Tools.dll is looked
            // up as Tools.dll.config in the same folder.
            FileInfo f = new FileInfo(assembly_path);
            if (f.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external resources named in the file, such as a DTD, are not
                // fetched during Load.
                doc.XmlResolver = null;
                doc.Load(assembly_path);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                // If there is no configuration/toolbox element, the default is returned. If the
                // element exists it must carry a directory attribute, or reading Value throws
                // NullReferenceException.
                if (node != null)
                 result = node.Attributes["directory"].Value;
            }

            return result;
        }
        #endregion

    }
}
