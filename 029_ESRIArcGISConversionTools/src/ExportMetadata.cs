/*
 * Wraps a three-parameter geoprocessing tool call as an IGPProcess object whose values sit in one
 * object array. Each property addresses a fixed slot, and ParameterInfo hands that array out in
 * slot order. The two-argument constructor fills slots 0 and 1 after the array is created and the
 * toolbox directory resolved. Output_File in slot 2 stays null until set.
 */
namespace ESRI.ArcGIS.ConversionTools
{
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

    public class ExportMetadata : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ExportMetadata()
	    {
            // Length 3 covers slots 0 to 2; a property index beyond that would throw
            // IndexOutOfRangeException.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public ExportMetadata(object Source_Metadata, object Translator)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.Source_Metadata = Source_Metadata;
            this.Translator = Translator;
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

        public object Output_File
        { 
            get{ return m_gpParameters[2]; }
            set{ m_gpParameters[2] = value;}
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
            get{ return "ExportMetadata";}
        }

        public string Alias
        {
            get{ return "conversion";}
        }

        public object[] ParameterInfo
        {
            // The live array is returned, so writes through it change what the properties report.
            get{ return m_gpParameters;}
        }
        #endregion
        // <summary>
        // Fetch the toolbox directory. This is to access the right toolbox in default or custom install locations.
        // </summary>
        private string ResolveDirectory()
        {
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // For an assembly file named Tools.dll, this yields the path Tools.dll.config in the
            // same folder.
            string configInfo = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fInfo = new FileInfo(configInfo);
            if (fInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configInfo);
                // The path is relative to the document, so the root element has to be named
                // configuration.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    retVal = node.Attributes["directory"].Value;
                }
            }

            return retVal;
        }

    }
}
