/*
 * Represents one geoprocessing tool call as an IGPProcess object, keeping its four parameter
 * values in an object array. The properties map to fixed slots, and ParameterInfo exposes the same
 * array in slot order. Construction sizes the array and resolves the toolbox directory. The
 * three-argument constructor then fills slots 0 to 2, while E00OutputPath in slot 3 stays null
 * until set.
 */
namespace ESRI.ArcGIS.ConversionTools
{
using System;
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

    public class ImportFromE00 : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// Slot order is parameter order; the length of 4 matches the highest index used, 3, plus
        /// one.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ImportFromE00()
	    {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public ImportFromE00(object Input_interchange_file, object Output_folder, System.String Output_name)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.Input_interchange_file = Input_interchange_file;
            this.Output_folder = Output_folder;
            this.Output_name = Output_name;
        }
        
        #region IGPProcess Members
        
        public object Input_interchange_file
        { 
            get{ return m_gpParameters[0]; }
            set{ m_gpParameters[0] = value;}
        }

        public object Output_folder
        { 
            get{ return m_gpParameters[1]; }
            set{ m_gpParameters[1] = value;}
        }

        public System.String Output_name
        { 
            // Returns null when the slot is empty or holds something other than a string.
            get{ return m_gpParameters[2] as System.String; }
            set{ m_gpParameters[2] = value;}
        }

        public object E00OutputPath
        { 
            get{ return m_gpParameters[3]; }
            set{ m_gpParameters[3] = value;}
        }

        public string ToolboxDirectory
        { 
            get{ return m_ToolboxDirectory; }
            set{ m_ToolboxDirectory = value;}
        }
        
        public string ToolboxName
        {
            get{ return "Conversion Tools.tbx";}
        }

        public string ToolName
        {
            get{ return "ImportFromE00";}
        }

        public string Alias
        {
            get{ return "conversion";}
        }

        public object[] ParameterInfo
        {
            // The array is returned as is, so edits made through it reach the properties.
            get{ return m_gpParameters;}
        }
        #endregion
        // <summary>
        // Fetch the toolbox directory. This is to access the right toolbox in default or custom install locations.
        // </summary>
        private string ResolveDirectory()
        {
            // This value is returned unchanged unless a config file with a toolbox element is
            // found.
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            string configInfo = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fInfo = new FileInfo(configInfo);
            if (fInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configInfo);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // The directory attribute is required here: if it is absent, the indexer gives
                    // null and reading Value throws.
                    retVal = node.Attributes["directory"].Value;
                }
            }

            return retVal;
        }

    }
}
