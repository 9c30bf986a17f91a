/*
 * Holds the five parameter values of one geoprocessing tool in an object array and exposes them
 * through IGPProcess. Each property maps to a fixed slot, and ParameterInfo returns the array in
 * that order. Both constructors size the array and resolve the toolbox directory before anything
 * else. The four-argument form fills slots 0, 1, 2 and 4, so Namespace_URI in slot 3 is the only
 * one left null.
 */
namespace ESRI.ArcGIS.ConversionTools
{
using System;
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

    public class ValidateMetadata : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ValidateMetadata()
	    {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Output_File goes to slot 4, not 3, so the slot between Schema_URL and Output_File stays
        /// empty.
        /// </summary>
        public ValidateMetadata(object Source_Metadata, object Translator, System.String Schema_URL, object Output_File)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.Source_Metadata = Source_Metadata;
            this.Translator = Translator;
            this.Schema_URL = Schema_URL;
            this.Output_File = Output_File;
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

        public System.String Schema_URL
        { 
            get{ return m_gpParameters[2] as System.String; }
            set{ m_gpParameters[2] = value;}
        }

        public System.String Namespace_URI
        { 
            // This is null until set, or when the slot holds a non-string value.
            get{ return m_gpParameters[3] as System.String; }
            set{ m_gpParameters[3] = value;}
        }

        public object Output_File
        { 
            get{ return m_gpParameters[4]; }
            set{ m_gpParameters[4] = value;}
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
            get{ return "ValidateMetadata";}
        }

        public string Alias
        {
            get{ return "conversion";}
        }

        public object[] ParameterInfo
        {
            // The live array is returned, shared with the properties.
            get{ return m_gpParameters;}
        }
        #endregion
        // <summary>
        // Fetch the toolbox directory. This is to access the right toolbox in default or custom install locations.
        // </summary>
        private string ResolveDirectory()
        {
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // The config path is the assembly's full path with .config appended, for example
            // Tools.dll.config.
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
                    // A directory attribute must be present on the toolbox element; if it is
                    // missing, the indexer yields null and reading Value throws.
                    retVal = node.Attributes["directory"].Value;
                }
            }

            return retVal;
        }

    }
}
