/*
 * Wraps one geoprocessing tool call as an IGPProcess object whose five parameter values sit in an
 * object array. Each property maps to a fixed slot, and ParameterInfo returns the array in slot
 * order. Both constructors allocate the array and resolve the toolbox directory first. The
 * four-argument form fills slots 0 to 3, so out_feature_class in slot 4 stays null until assigned.
 */
namespace ESRI.ArcGIS.ConversionTools
{
using System;
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

    public class WFSToFeatureClass : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public WFSToFeatureClass()
	    {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Setup runs before the assignments so each setter finds m_gpParameters already allocated.
        /// </summary>
        public WFSToFeatureClass(System.String input_WFS_server, System.String WFS_feature_type, object out_path, System.String out_name)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.input_WFS_server = input_WFS_server;
            this.WFS_feature_type = WFS_feature_type;
            this.out_path = out_path;
            this.out_name = out_name;
        }
        
        #region IGPProcess Members
        
        public System.String input_WFS_server
        { 
            // The as-cast returns null for an empty slot or for a non-string stored there via
            // ParameterInfo.
            get{ return m_gpParameters[0] as System.String; }
            set{ m_gpParameters[0] = value;}
        }

        public System.String WFS_feature_type
        { 
            get{ return m_gpParameters[1] as System.String; }
            set{ m_gpParameters[1] = value;}
        }

        public object out_path
        { 
            get{ return m_gpParameters[2]; }
            set{ m_gpParameters[2] = value;}
        }

        public System.String out_name
        { 
            get{ return m_gpParameters[3] as System.String; }
            set{ m_gpParameters[3] = value;}
        }

        public object out_feature_class
        { 
            get{ return m_gpParameters[4]; }
            set{ m_gpParameters[4] = value;}
        }

        public string ToolboxDirectory
        { 
            get{ return m_ToolboxDirectory; }
            // Replacing this value overrides the directory resolved in the constructor.
            set{ m_ToolboxDirectory = value;}
        }
        
        public string ToolboxName
        {
            get{ return "Conversion Tools.tbx";}
        }

        public string ToolName
        {
            get{ return "WFSToFeatureClass";}
        }

        public string Alias
        {
            get{ return "conversion";}
        }

        public object[] ParameterInfo
        {
            // No copy is made; callers and properties share one array.
            get{ return m_gpParameters;}
        }
        #endregion
        // <summary>
        // Fetch the toolbox directory. This is to access the right toolbox in default or custom install locations.
        // </summary>
        private string ResolveDirectory()
        {
            // This remains the result when there is no config file or no toolbox element in it.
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
                    // The toolbox element needs a directory attribute; otherwise the indexer
                    // returns null and reading Value throws.
                    retVal = node.Attributes["directory"].Value;
                }
            }

            return retVal;
        }

    }
}
