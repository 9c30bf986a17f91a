/*
 * Collects the four parameter values of one geoprocessing tool in an object array and presents
 * them through IGPProcess. Each property reads or writes one fixed slot, and ParameterInfo returns
 * the array in slot order. Both constructors create the array and resolve the toolbox directory
 * before anything else. The three-argument form fills slots 0 to 2 and leaves Output_Files in slot
 * 3 null.
 */
namespace ESRI.ArcGIS.ConversionTools
{
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

    public class ExportMetadataMultiple : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// This is the backing store shared by every parameter property; entries that are never set
        /// remain null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ExportMetadataMultiple()
	    {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The parameterless constructor's setup is repeated first so the setters below have an
        /// array to write into.
        /// </summary>
        public ExportMetadataMultiple(object Source_Metadata, object Translator, object Output_Folder)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.Source_Metadata = Source_Metadata;
            this.Translator = Translator;
            this.Output_Folder = Output_Folder;
        }
        
        #region IGPProcess Members
        
        public object Source_Metadata
        { 
            get{ return m_gpParameters[0]; }
            set{ m_gpParameters[0] = value;}
        }

        public object Translator
        { 
            get{ return m_gpParameters[1]; }
            set{ m_gpParameters[1] = value;}
        }

        public object Output_Folder
        { 
            get{ return m_gpParameters[2]; }
            set{ m_gpParameters[2] = value;}
        }

        public object Output_Files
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
            get{ return "ExportMetadataMultiple";}
        }

        public string Alias
        {
            get{ return "conversion";}
        }

        public object[] ParameterInfo
        {
            // No copy is made, so callers and properties share one array.
            get{ return m_gpParameters;}
        }
        #endregion
        // <summary>
        // Fetch the toolbox directory. This is to access the right toolbox in default or custom install locations.
        // </summary>
        private string ResolveDirectory()
        {
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            string configInfo = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fInfo = new FileInfo(configInfo);
            if (fInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // Clearing the resolver stops Load from retrieving any external DTD or entity the
                // file names.
                doc.XmlResolver = null;
                doc.Load(configInfo);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // This overrides the default only when a toolbox element is found, and that
                    // element needs a directory attribute.
                    retVal = node.Attributes["directory"].Value;
                }
            }

            return retVal;
        }

    }
}
