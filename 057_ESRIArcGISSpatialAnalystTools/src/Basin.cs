namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System;
    using System.IO;
    using System.Reflection;
    using ESRI.ArcGIS.Geoprocessor;
    using System.Xml;
    
    public class Basin : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Neither slot has a typed getter, so any object, null included, is stored and read back
        /// unchanged.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public Basin()
        {
            m_gpParameters = new object[2]{null, null};
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        public Basin(object in_flow_direction_raster, object out_raster)
        {
            m_gpParameters = new object[2]{null, null};
            m_ToolboxDirectory = ResolveDirectory();
            this.in_flow_direction_raster = in_flow_direction_raster;
            this.out_raster = out_raster;
        }
        
        public object in_flow_direction_raster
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
        
        /// <summary>
        /// Holds whatever ResolveDirectory found at construction; later edits to the config file do
        /// not reach an existing instance, but this setter can replace the value.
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
                return "Basin";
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
                // Gives out the live array, so a caller changing an element also changes
                // in_flow_direction_raster or out_raster.
                return m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // For an assembly named Tools.dll the lookup is Tools.dll.config in the assembly's
            // folder.
            var configFile = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(configFile);
            if (fi.Exists)
            {
                var config = new XmlDocument();
                // With no resolver, DTDs or entities that the file names externally are not
                // fetched during Load.
                config.XmlResolver = null;
                config.Load(configFile);
                var toolType = config.SelectSingleNode("configuration/toolbox");
                if (toolType != null)
                {
                    // Reached only when a toolbox element sits directly under a root configuration
                    // element; its directory attribute replaces the placeholder.
                    retVal = toolType.Attributes["directory"].Value;
                }
            }
            
            
            return retVal;
        }
    }
}
