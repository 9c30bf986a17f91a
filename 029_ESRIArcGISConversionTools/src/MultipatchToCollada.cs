/*
 * Wraps one geoprocessing tool call as an IGPProcess object, with its four parameter values held
 * in one object array. Each property maps to a fixed slot, and ParameterInfo exposes the array in
 * slot order. The two-argument constructor fills slots 0 and 1 after the array is sized and the
 * toolbox directory resolved. This leaves prepend_source and field_name null until set.
 */
namespace ESRI.ArcGIS.ConversionTools
{
using System;
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

    public class MultipatchToCollada : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// This is the shared store for all parameter properties; the slot index equals the
        /// parameter's position in ParameterInfo.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public MultipatchToCollada()
	    {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public MultipatchToCollada(object in_features, object output_folder)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_features = in_features;
            this.output_folder = output_folder;
        }
        
        #region IGPProcess Members
        
        public object in_features
        { 
            get{ return m_gpParameters[0]; }
            set{ m_gpParameters[0] = value;}
        }

        public object output_folder
        { 
            get{ return m_gpParameters[1]; }
            set{ m_gpParameters[1] = value;}
        }

        public System.String prepend_source
        { 
            // Reads back null when the slot is empty or holds a value that is not a string.
            get{ return m_gpParameters[2] as System.String; }
            set{ m_gpParameters[2] = value;}
        }

        public object field_name
        { 
            get{ return m_gpParameters[3]; }
            set{ m_gpParameters[3] = value;}
        }

        public string ToolboxDirectory
        { 
            get{ return m_ToolboxDirectory; }
            // Lets a caller override the directory that ResolveDirectory picked during
            // construction.
            set{ m_ToolboxDirectory = value;}
        }
        
        public string ToolboxName
        {
            get{ return "Conversion Tools.tbx";}
        }

        public string ToolName
        {
            get{ return "MultipatchToCollada";}
        }

        public string Alias
        {
            get{ return "conversion";}
        }

        public object[] ParameterInfo
        {
            get{ return m_gpParameters;}
        }
        #endregion
        // <summary>
        // Fetch the toolbox directory. This is to access the right toolbox in default or custom install locations.
        // </summary>
        private string ResolveDirectory()
        {
            // This stays the result when no config file exists or no toolbox element is found in
            // it.
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            string configInfo = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fInfo = new FileInfo(configInfo);
            if (fInfo.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configInfo);
                // Selects the first toolbox child of a root element named configuration; any other
                // root gives null.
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
