/*
 * Keeps the five parameter values of one geoprocessing tool in an object array and exposes them
 * through IGPProcess. Each property reads or writes one fixed slot, and ParameterInfo returns the
 * array in that order. Both constructors create the array and resolve the toolbox directory first.
 * The four-argument form fills slots 0 to 3, so Output_Metadata in slot 4 stays null until
 * assigned. The name properties return constant strings.
 */
namespace ESRI.ArcGIS.ConversionTools
{
using System;
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

    public class ImportMetadata : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ImportMetadata()
	    {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The assignments follow the setup because each setter stores into m_gpParameters, which
        /// must be allocated before use.
        /// </summary>
        public ImportMetadata(object Source_Metadata, System.String Import_Type, object Target_Metadata, System.String Enable_automatic_updates)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.Source_Metadata = Source_Metadata;
            this.Import_Type = Import_Type;
            this.Target_Metadata = Target_Metadata;
            this.Enable_automatic_updates = Enable_automatic_updates;
        }
        
        #region IGPProcess Members
        
        public object Source_Metadata
        { 
            get{ return m_gpParameters[0]; }
            set{ m_gpParameters[0] = value;}
        }

        public System.String Import_Type
        { 
            // This uses an as-cast, so an empty slot or a non-string stored via ParameterInfo
            // reads back as null rather than throwing.
            get{ return m_gpParameters[1] as System.String; }
            set{ m_gpParameters[1] = value;}
        }

        public object Target_Metadata
        { 
            get{ return m_gpParameters[2]; }
            set{ m_gpParameters[2] = value;}
        }

        public System.String Enable_automatic_updates
        { 
            get{ return m_gpParameters[3] as System.String; }
            set{ m_gpParameters[3] = value;}
        }

        public object Output_Metadata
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
            get{ return "ImportMetadata";}
        }

        public string Alias
        {
            get{ return "conversion";}
        }

        public object[] ParameterInfo
        {
            // Hands out the live array; no copy is made.
            get{ return m_gpParameters;}
        }
        #endregion
        // <summary>
        // Fetch the toolbox directory. This is to access the right toolbox in default or custom install locations.
        // </summary>
        private string ResolveDirectory()
        {
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // The config name is the assembly's full path plus .config, so Tools.dll becomes
            // Tools.dll.config.
            string configInfo = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fInfo = new FileInfo(configInfo);
            if (fInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // With a null resolver, Load will not fetch external DTDs or entities referenced
                // by the file.
                doc.XmlResolver = null;
                doc.Load(configInfo);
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
