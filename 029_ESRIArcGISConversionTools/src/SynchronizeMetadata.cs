/*
 * Wraps one geoprocessing tool call as an IGPProcess object whose three parameter values live in
 * an object array. Each property reads or writes a fixed slot, and ParameterInfo exposes the array
 * in slot order. Both constructors allocate the array and resolve the toolbox directory first. The
 * two-argument form fills slots 0 and 1, leaving output in slot 2 null until set.
 */
namespace ESRI.ArcGIS.ConversionTools
{
using System;
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

    public class SynchronizeMetadata : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// This is the backing store for every parameter property; entries that are never set stay
        /// null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public SynchronizeMetadata()
	    {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public SynchronizeMetadata(object source, System.String synctype)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.source = source;
            this.synctype = synctype;
        }
        
        #region IGPProcess Members
        
        public object source
        { 
            get{ return m_gpParameters[0]; }
            set{ m_gpParameters[0] = value;}
        }

        public System.String synctype
        { 
            // An empty slot, or a non-string value placed there through ParameterInfo, reads as
            // null.
            get{ return m_gpParameters[1] as System.String; }
            set{ m_gpParameters[1] = value;}
        }

        public object output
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
            get{ return "SynchronizeMetadata";}
        }

        public string Alias
        {
            get{ return "conversion";}
        }

        public object[] ParameterInfo
        {
            // This is not a copy: writes through this array change the properties.
            get{ return m_gpParameters;}
        }
        #endregion
        // <summary>
        // Fetch the toolbox directory. This is to access the right toolbox in default or custom install locations.
        // </summary>
        private string ResolveDirectory()
        {
            // This value is returned as is when the config file is absent or lacks a toolbox
            // element.
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            string configInfo = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fInfo = new FileInfo(configInfo);
            if (fInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // A null resolver stops Load from fetching external DTDs or entities.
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
