/*
 * Wraps the Spatial Analyst PorousPuff tool as an IGPProcess with ten arguments in one object
 * array. The positional constructor sets the track file, the porosity and thickness rasters, the
 * output raster and mass in slots 0 to 4. The five remaining numeric options in slots 5 to 9 stay
 * null until assigned. Every numeric property unboxes a double, so reading one that was never set
 * throws. The constructors also resolve the toolbox folder from an optional config beside the
 * assembly.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System;
    using System.IO;
    using System.Reflection;
    using ESRI.ArcGIS.Geoprocessor;
    using System.Xml;
    
    public class PorousPuff : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order: 0 track file, 1 porosity, 2 thickness, 3 out_raster, 4 mass, 5
        /// dispersion_time, 6 longitudinal_dispersivity, 7 dispersivity_ratio, 8
        /// retardation_factor, 9 decay_coefficient.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public PorousPuff()
        {
            m_gpParameters = new object[10]{null, null, null, null, null, null, null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        /// <summary>
        /// mass is boxed as a double in slot 4; passing 100.0 stores a boxed 100.0.
        /// </summary>
        public PorousPuff(object in_track_file, object in_porosity_raster, object in_thickness_raster, object out_raster, double mass)
        {
            m_gpParameters = new object[10]{null, null, null, null, null, null, null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
            this.in_track_file = in_track_file;
            this.in_porosity_raster = in_porosity_raster;
            this.in_thickness_raster = in_thickness_raster;
            this.out_raster = out_raster;
            this.mass = mass;
        }
        
        public object in_track_file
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
        
        public object out_raster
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
        
        public double mass
        {
            get
            {
                // Unboxes slot 4; it throws NullReferenceException when the slot is null and
                // InvalidCastException when it holds a non-double such as a boxed int.
                return (double)m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        
        /// <summary>
        /// Optional from here to slot 9: each getter follows the same double unboxing rule, so all
        /// are unset after the positional constructor and throw if read before assignment.
        /// </summary>
        public double dispersion_time
        {
            get
            {
                return (double)m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        
        public double longitudinal_dispersivity
        {
            get
            {
                return (double)m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        
        public double dispersivity_ratio
        {
            get
            {
                return (double)m_gpParameters[7];
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }
        
        public double retardation_factor
        {
            get
            {
                return (double)m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }
        
        public double decay_coefficient
        {
            get
            {
                return (double)m_gpParameters[9];
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }
        
        /// <summary>
        /// Filled from ResolveDirectory at construction; later changes to the config file do not
        /// reach this instance.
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
                return "PorousPuff";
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
                // The live array, so a caller setting element 9 changes decay_coefficient too.
                return m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            // Result when no config file is present or it holds no toolbox element.
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // Appends ".config" to the assembly path, for example Tools.dll to Tools.dll.config.
            var configFile = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(configFile);
            if (fi.Exists)
            {
                var config = new XmlDocument();
                // With XmlResolver null, externally referenced DTDs or entities are not fetched
                // during Load.
                config.XmlResolver = null;
                // Load throws XmlException for malformed XML, and it propagates out of the
                // constructor.
                config.Load(configFile);
                var toolType = config.SelectSingleNode("configuration/toolbox");
                if (toolType != null)
                {
                    // Only the first configuration/toolbox element is read.
                    retVal = toolType.Attributes["directory"].Value;
                }
            }
            
            
            return retVal;
        }
    }
}
