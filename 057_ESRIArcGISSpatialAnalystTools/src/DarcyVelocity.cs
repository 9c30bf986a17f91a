/*
 * Wraps the Spatial Analyst DarcyVelocity tool as an IGPProcess with six arguments held in one
 * object array. Unlike a tool with optional trailing slots, the positional constructor sets all
 * six: four input rasters and the direction and magnitude outputs. Each instance also runs
 * ResolveDirectory once, choosing the toolbox folder from an optional config next to the assembly.
 * ParameterInfo exposes the array without copying it.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System;
    using System.IO;
    using System.Reflection;
    using ESRI.ArcGIS.Geoprocessor;
    using System.Xml;
    
    public class DarcyVelocity : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order: 0 head, 1 porosity, 2 thickness, 3 transmissivity, 4 out_direction, 5
        /// out_magnitude.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public DarcyVelocity()
        {
            m_gpParameters = new object[6]{null, null, null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        /// <summary>
        /// Fills every slot, so no argument is left null here unless a caller passes null.
        /// </summary>
        public DarcyVelocity(object in_head_raster, object in_porosity_raster, object in_thickness_raster, object in_transmissivity_raster, object out_direction_raster, object out_magnitude_raster)
        {
            m_gpParameters = new object[6]{null, null, null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
            this.in_head_raster = in_head_raster;
            this.in_porosity_raster = in_porosity_raster;
            this.in_thickness_raster = in_thickness_raster;
            this.in_transmissivity_raster = in_transmissivity_raster;
            this.out_direction_raster = out_direction_raster;
            this.out_magnitude_raster = out_magnitude_raster;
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
        
        /// <summary>
        /// Here the direction output sits at slot 4 and the magnitude output at slot 5, at the end
        /// of the array.
        /// </summary>
        public object out_direction_raster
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
        
        public object out_magnitude_raster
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
        
        /// <summary>
        /// Set once from ResolveDirectory in each constructor; assigning it later overrides the
        /// config value for this instance only.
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
                return "DarcyVelocity";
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
                // Live reference to the parameter array, so changes through either path are
                // visible to the other.
                return m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // The file looked for is the assembly path plus ".config", for example
            // Tools.dll.config.
            var configFile = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(configFile);
            if (fi.Exists)
            {
                var config = new XmlDocument();
                config.XmlResolver = null;
                // Load throws XmlException for malformed XML, and that exception propagates out of
                // the constructor.
                config.Load(configFile);
                var toolType = config.SelectSingleNode("configuration/toolbox");
                if (toolType != null)
                {
                    // The directory attribute of the first matching toolbox element replaces the
                    // placeholder result.
                    retVal = toolType.Attributes["directory"].Value;
                }
            }
            
            
            return retVal;
        }
    }
}
