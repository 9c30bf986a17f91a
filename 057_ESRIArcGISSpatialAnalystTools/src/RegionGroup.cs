/*
 * Wraps the Spatial Analyst RegionGroup tool as an IGPProcess, keeping six arguments in one object
 * array addressed by fixed slot. The positional constructor sets only the input and output
 * rasters. It leaves the three string options and excluded_value null. The toolbox folder is
 * chosen once per instance, from an optional XML config beside the assembly.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System;
    using System.IO;
    using System.Reflection;
    using ESRI.ArcGIS.Geoprocessor;
    using System.Xml;
    
    public class RegionGroup : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order: 0 in_raster, 1 out_raster, 2 number_neighbors, 3 zone_connectivity, 4
        /// add_link, 5 excluded_value.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public RegionGroup()
        {
            m_gpParameters = new object[6]{null, null, null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        /// <summary>
        /// Slots 2 to 5 stay null after this constructor.
        /// </summary>
        public RegionGroup(object in_raster, object out_raster)
        {
            m_gpParameters = new object[6]{null, null, null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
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
        
        public object out_raster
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
        
        public string number_neighbors
        {
            get
            {
                // The as cast makes each string option read back as null when unset or when
                // holding a non-string value.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        
        public string zone_connectivity
        {
            get
            {
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        
        public string add_link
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
        
        public int excluded_value
        {
            get
            {
                // Unboxes slot 5 as int, so reading it before assignment throws
                // NullReferenceException, and a non-int stored through ParameterInfo throws
                // InvalidCastException.
                return (int)m_gpParameters[5];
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
                return "RegionGroup";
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
                // Exposes the field itself, so writes through it alter the properties.
                return m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            // Kept as the result when no config file exists or no toolbox element is found.
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // The config path is the assembly location plus ".config", for example
            // Tools.dll.config.
            var configFile = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(configFile);
            if (fi.Exists)
            {
                var config = new XmlDocument();
                config.XmlResolver = null;
                // Load throws XmlException on malformed XML, which escapes the calling
                // constructor.
                config.Load(configFile);
                var toolType = config.SelectSingleNode("configuration/toolbox");
                if (toolType != null)
                {
                    // The directory attribute of the first configuration/toolbox element replaces
                    // the placeholder.
                    retVal = toolType.Attributes["directory"].Value;
                }
            }
            
            
            return retVal;
        }
    }
}
