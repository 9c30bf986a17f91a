/*
 * Wraps the Spatial Analyst DarcyFlow tool as an IGPProcess whose seven arguments live in one
 * object array. The five-argument constructor fills the four input rasters and the volume output,
 * in slots 0 to 4. The direction and magnitude outputs in slots 5 and 6 stay null unless set
 * through their properties. Construction also calls ResolveDirectory, which reads an optional
 * config beside the assembly to choose the toolbox folder. ParameterInfo gives the geoprocessor
 * the same array the properties use.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System;
    using System.IO;
    using System.Reflection;
    using ESRI.ArcGIS.Geoprocessor;
    using System.Xml;
    
    public class DarcyFlow : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order: 0 head, 1 porosity, 2 thickness, 3 transmissivity, 4 out_volume, 5
        /// out_direction, 6 out_magnitude.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public DarcyFlow()
        {
            m_gpParameters = new object[7]{null, null, null, null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        /// <summary>
        /// Assigns only through the setters, so slots 5 and 6 are left null after this runs.
        /// </summary>
        public DarcyFlow(object in_head_raster, object in_porosity_raster, object in_thickness_raster, object in_transmissivity_raster, object out_volume_raster)
        {
            m_gpParameters = new object[7]{null, null, null, null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
            this.in_head_raster = in_head_raster;
            this.in_porosity_raster = in_porosity_raster;
            this.in_thickness_raster = in_thickness_raster;
            this.in_transmissivity_raster = in_transmissivity_raster;
            this.out_volume_raster = out_volume_raster;
        }
        
        public object in_head_raster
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
        
        public object in_porosity_raster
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
        
        public object in_thickness_raster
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
        
        public object in_transmissivity_raster
        {
            get
            {
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        
        public object out_volume_raster
        {
            get
            {
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        
        /// <summary>
        /// Optional output; it stays null unless assigned after construction, since no constructor
        /// sets it.
        /// </summary>
        public object out_direction_raster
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
        
        public object out_magnitude_raster
        {
            get
            {
                return m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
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
                return "DarcyFlow";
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
                // Returns the field itself; a caller writing element 6 has the same effect as
                // setting out_magnitude_raster.
                return m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            // Result used when no config file is present or when it lacks a toolbox element.
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // Builds the path by appending ".config" to the assembly location, so Tools.dll is
            // paired with Tools.dll.config.
            var configFile = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(configFile);
            if (fi.Exists)
            {
                var config = new XmlDocument();
                // Leaving XmlResolver null means external DTDs or entities in the config are not
                // fetched while it loads.
                config.XmlResolver = null;
                config.Load(configFile);
                // Only the first configuration/toolbox element counts; a file with a different
                // root leaves the placeholder in place.
                var toolType = config.SelectSingleNode("configuration/toolbox");
                if (toolType != null)
                {
                    retVal = toolType.Attributes["directory"].Value;
                }
            }
            
            
            return retVal;
        }
    }
}
