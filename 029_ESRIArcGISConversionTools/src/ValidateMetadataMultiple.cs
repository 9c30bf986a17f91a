/*
 * Keeps the six parameter values of one geoprocessing tool in an object array and presents them
 * through IGPProcess. Each property reads or writes one fixed slot, and ParameterInfo returns the
 * array in slot order. After sizing the array and resolving the toolbox directory, the
 * four-argument constructor fills slots 0, 1, 2 and 4. This leaves Namespace_URI in slot 3 and
 * Output_Values in slot 5 null until set.
 */
namespace ESRI.ArcGIS.ConversionTools
{
using System;
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

    public class ValidateMetadataMultiple : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// The slot index equals the parameter's position in ParameterInfo; the length of 6 covers
        /// indices 0 to 5.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ValidateMetadataMultiple()
	    {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public ValidateMetadataMultiple(object Source_Metadata, object Translator, System.String Schema_URL, object Output_Folder)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.Source_Metadata = Source_Metadata;
            this.Translator = Translator;
            this.Schema_URL = Schema_URL;
            // Output_Folder lands in slot 4, skipping Namespace_URI in slot 3, which stays null.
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

        public System.String Schema_URL
        { 
            get{ return m_gpParameters[2] as System.String; }
            set{ m_gpParameters[2] = value;}
        }

        public System.String Namespace_URI
        { 
            get{ return m_gpParameters[3] as System.String; }
            set{ m_gpParameters[3] = value;}
        }

        public object Output_Folder
        { 
            get{ return m_gpParameters[4]; }
            set{ m_gpParameters[4] = value;}
        }

        public object Output_Values
        { 
            get{ return m_gpParameters[5]; }
            set{ m_gpParameters[5] = value;}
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
            get{ return "ValidateMetadataMultiple";}
        }

        public string Alias
        {
            get{ return "conversion";}
        }

        public object[] ParameterInfo
        {
            // Hands out the field itself, so no copy separates callers from the properties.
            get{ return m_gpParameters;}
        }
        #endregion
        // <summary>
        // Fetch the toolbox directory. This is to access the right toolbox in default or custom install locations.
        // </summary>
        private string ResolveDirectory()
        {
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // Looks for the config file next to the assembly, named as the assembly file plus
            // .config.
            string configInfo = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fInfo = new FileInfo(configInfo);
            if (fInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver set, Load does not retrieve external DTDs or entities the file
                // names.
                doc.XmlResolver = null;
                doc.Load(configInfo);
                // Matches only the first toolbox element under a root named configuration.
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
