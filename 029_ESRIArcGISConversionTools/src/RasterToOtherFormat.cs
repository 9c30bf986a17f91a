/*
 * Represents one geoprocessing tool call as an IGPProcess object, storing its four parameter
 * values in an object array. Every property addresses one fixed slot, and ParameterInfo returns
 * that array in slot order. Both constructors allocate the array and resolve the toolbox directory
 * before anything else. The two-argument form sets slots 0 and 1, so Raster_Format and
 * Derived_Workspace remain null until assigned.
 */
namespace ESRI.ArcGIS.ConversionTools
{
using System;
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

    public class RasterToOtherFormat : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public RasterToOtherFormat()
	    {
            // Four slots, indices 0 to 3, one for each parameter property below.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The shared setup runs first so the setters have an allocated array to write into.
        /// </summary>
        public RasterToOtherFormat(object Input_Rasters, object Output_Workspace)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            
            this.Input_Rasters = Input_Rasters;
            this.Output_Workspace = Output_Workspace;
        }
        
        #region IGPProcess Members
        
        public object Input_Rasters
        { 
            get{ return m_gpParameters[0]; }
            set{ m_gpParameters[0] = value;}
        }

        public object Output_Workspace
        { 
            get{ return m_gpParameters[1]; }
            set{ m_gpParameters[1] = value;}
        }

        public System.String Raster_Format
        { 
            get{ return m_gpParameters[2] as System.String; }
            set{ m_gpParameters[2] = value;}
        }

        public object Derived_Workspace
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
            get{ return "RasterToOtherFormat";}
        }

        public string Alias
        {
            get{ return "conversion";}
        }

        public object[] ParameterInfo
        {
            // The field itself is returned, so changes made through it are visible to the
            // properties.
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
                // Disabling the resolver keeps Load from pulling in external DTDs or entities
                // named by the file.
                doc.XmlResolver = null;
                doc.Load(configInfo);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // This requires a directory attribute on the toolbox element; without it the
                    // indexer yields null and reading Value throws.
                    retVal = node.Attributes["directory"].Value;
                }
            }

            return retVal;
        }

    }
}
