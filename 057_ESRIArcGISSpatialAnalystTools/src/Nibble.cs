/*
 * Wraps the Spatial Analyst Nibble tool as an IGPProcess, holding six arguments in one object
 * array that each property indexes at a fixed slot. The positional constructor fills the input,
 * mask and output rasters in slots 0 to 2. nibble_values, nibble_nodata and in_zone_raster stay
 * null until assigned. Construction also reads an optional config next to the assembly to choose
 * the toolbox folder.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System;
    using System.IO;
    using System.Reflection;
    using ESRI.ArcGIS.Geoprocessor;
    using System.Xml;
    
    public class Nibble : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order: 0 in_raster, 1 in_mask_raster, 2 out_raster, 3 nibble_values, 4
        /// nibble_nodata, 5 in_zone_raster.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public Nibble()
        {
            m_gpParameters = new object[6]{null, null, null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        /// <summary>
        /// Assigns only the three rasters, so slots 3 to 5 stay null.
        /// </summary>
        public Nibble(object in_raster, object in_mask_raster, object out_raster)
        {
            m_gpParameters = new object[6]{null, null, null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.in_mask_raster = in_mask_raster;
            this.out_raster = out_raster;
        }
        
        public object in_raster
        {
            get
            {
                return m_gpParameters[0];
            }
            set
            {
                m_gpParameters[0] = value;
            }
        }
        
        public object in_mask_raster
        {
            get
            {
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        
        public object out_raster
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        
        public string nibble_values
        {
            get
            {
                // The as cast returns null for an unset slot and for any non-string value stored
                // there.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        
        public string nibble_nodata
        {
            get
            {
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        
        /// <summary>
        /// An optional raster, kept after the two string options at slot 5; untyped, so it returns
        /// whatever object was stored.
        /// </summary>
        public object in_zone_raster
        {
            get
            {
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                m_ToolboxDirectory = value;
            }
        }
        
        public string ToolboxName
        {
            get
            {
                return "Spatial Analyst Tools.tbx";
            }
        }
        
        public string ToolName
        {
            get
            {
                return "Nibble";
            }
        }
        
        public string Alias
        {
            get
            {
                return "sa";
            }
        }
        
        public System.Object[] ParameterInfo
        {
            get
            {
                // The field itself is returned, so the geoprocessor and the properties see the
                // same values.
                return m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            // Returned unchanged when no config file exists or it has no toolbox element.
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // Appends ".config" to the assembly location, turning Tools.dll into Tools.dll.config.
            var configFile = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(configFile);
            if (fi.Exists)
            {
                var config = new XmlDocument();
                config.XmlResolver = null;
                // Load throws XmlException for malformed XML, which leaves the constructor.
                config.Load(configFile);
                var toolType = config.SelectSingleNode("configuration/toolbox");
                if (toolType != null)
                {
                    // Uses the directory attribute of the first configuration/toolbox element
                    // found.
                    retVal = toolType.Attributes["directory"].Value;
                }
            }
            
            
            return retVal;
        }
    }
}
