/*
 * Represents one geoprocessing tool call as an IGPProcess object, with its four parameter values
 * in an object array. Each property addresses one fixed slot, and ParameterInfo exposes the array
 * in slot order. Construction sizes the array and resolves the toolbox directory. The two-argument
 * constructor then fills slots 0 and 1, leaving nsuri and output null until set.
 */
namespace ESRI.ArcGIS.ConversionTools
{
using System;
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

    public class XMLSchemaValidator : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// This is the shared store for all parameter properties; the slot index is the parameter's
        /// position.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public XMLSchemaValidator()
	    {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public XMLSchemaValidator(object source, System.String schemaurl)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.source = source;
            this.schemaurl = schemaurl;
        }
        
        #region IGPProcess Members
        
        public object source
        { 
            get{ return m_gpParameters[0]; }
            set{ m_gpParameters[0] = value;}
        }

        public System.String schemaurl
        { 
            get{ return m_gpParameters[1] as System.String; }
            set{ m_gpParameters[1] = value;}
        }

        public System.String nsuri
        { 
            // Reads as null when the slot is empty or holds a non-string value.
            get{ return m_gpParameters[2] as System.String; }
            set{ m_gpParameters[2] = value;}
        }

        public object output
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
            get{ return "XMLSchemaValidator";}
        }

        public string Alias
        {
            get{ return "conversion";}
        }

        public object[] ParameterInfo
        {
            // Returns the array itself rather than a copy.
            get{ return m_gpParameters;}
        }
        #endregion
        // <summary>
        // Fetch the toolbox directory. This is to access the right toolbox in default or custom install locations.
        // </summary>
        private string ResolveDirectory()
        {
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // Derives the config path by appending .config, so Tools.dll maps to Tools.dll.config.
            string configInfo = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fInfo = new FileInfo(configInfo);
            if (fInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities referenced by
                // the file.
                doc.XmlResolver = null;
                doc.Load(configInfo);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // This replaces the default only when a toolbox element exists, and that
                    // element must carry a directory attribute.
                    retVal = node.Attributes["directory"].Value;
                }
            }

            return retVal;
        }

    }
}
