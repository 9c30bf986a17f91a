/*
 * Wraps the Spatial Analyst Thin tool as an IGPProcess whose six arguments live in one object
 * array addressed by fixed slot. The positional constructor stores only the input and output
 * rasters. It leaves three string options and maximum_thickness null until set. Each instance
 * reads an optional config beside the assembly once, at construction, to choose its toolbox
 * folder.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System;
    using System.IO;
    using System.Reflection;
    using ESRI.ArcGIS.Geoprocessor;
    using System.Xml;
    
    public class Thin : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order: 0 in_raster, 1 out_raster, 2 background_value, 3 filter, 4 corners, 5
        /// maximum_thickness.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public Thin()
        {
            m_gpParameters = new object[6]{null, null, null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        /// <summary>
        /// Leaves slots 2 to 5 null.
        /// </summary>
        public Thin(object in_raster, object out_raster)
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
        
        public string background_value
        {
            get
            {
                // Stored as a string, so a numeric background value must be given as text; a boxed
                // number put into slot 2 through ParameterInfo reads back as null.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        
        public string filter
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
        
        public string corners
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
        
        public double maximum_thickness
        {
            get
            {
                // Unboxes slot 5 as double; reading it unset throws NullReferenceException, and a
                // boxed int stored through ParameterInfo throws InvalidCastException.
                return (double)m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        
        /// <summary>
        /// Filled once from ResolveDirectory; assigning it overrides the config value for this
        /// instance only.
        /// </summary>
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
                return "Thin";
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
                // Live array shared with the properties.
                return m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            // Kept when no config file or toolbox element exists.
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // For Tools.dll the file sought is Tools.dll.config in the same folder.
            var configFile = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(configFile);
            if (fi.Exists)
            {
                var config = new XmlDocument();
                // Without a resolver, externally referenced DTDs or entities are not fetched while
                // the config loads.
                config.XmlResolver = null;
                // Load throws XmlException for malformed XML, and it propagates from the
                // constructor.
                config.Load(configFile);
                var toolType = config.SelectSingleNode("configuration/toolbox");
                if (toolType != null)
                {
                    // Uses the directory attribute of the first configuration/toolbox element.
                    retVal = toolType.Attributes["directory"].Value;
                }
            }
            
            
            return retVal;
        }
    }
}
