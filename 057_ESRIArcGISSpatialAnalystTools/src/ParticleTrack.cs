/*
 * Wraps the Spatial Analyst ParticleTrack tool as an IGPProcess. Its seven arguments live in one
 * object array that the properties index by fixed slot. The four-argument constructor sets the
 * direction and magnitude rasters, the source point and the track file. It leaves step_length,
 * tracking_time and the polyline output null. Each instance resolves the toolbox folder once, at
 * construction, from an optional config beside the assembly.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System;
    using System.IO;
    using System.Reflection;
    using ESRI.ArcGIS.Geoprocessor;
    using System.Xml;
    
    public class ParticleTrack : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order: 0 direction raster, 1 magnitude raster, 2 source_point, 3 out_track_file, 4
        /// step_length, 5 tracking_time, 6 out_track_polyline_features.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public ParticleTrack()
        {
            m_gpParameters = new object[7]{null, null, null, null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        /// <summary>
        /// Slots 4 to 6 stay null here; only the four required arguments are stored.
        /// </summary>
        public ParticleTrack(object in_direction_raster, object in_magnitude_raster, object source_point, object out_track_file)
        {
            m_gpParameters = new object[7]{null, null, null, null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
            this.in_direction_raster = in_direction_raster;
            this.in_magnitude_raster = in_magnitude_raster;
            this.source_point = source_point;
            this.out_track_file = out_track_file;
        }
        
        public object in_direction_raster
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
        
        public object in_magnitude_raster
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
        
        public object source_point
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
        
        public object out_track_file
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
        
        public double step_length
        {
            get
            {
                // Unboxes slot 4 as double: null throws NullReferenceException, and a boxed int
                // placed through ParameterInfo throws InvalidCastException, though the setter
                // converts an int argument to double first.
                return (double)m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        
        public double tracking_time
        {
            get
            {
                // Same unboxing rule for slot 5; it must be set before it is read.
                return (double)m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        
        /// <summary>
        /// An optional output kept at slot 6; it stays null unless assigned.
        /// </summary>
        public object out_track_polyline_features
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
                return "ParticleTrack";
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
                // Returns the field rather than a copy.
                return m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            // Kept when no config file or toolbox element is found.
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // For Tools.dll the file sought is Tools.dll.config in the same folder.
            var configFile = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(configFile);
            if (fi.Exists)
            {
                var config = new XmlDocument();
                config.XmlResolver = null;
                // A malformed file makes Load throw XmlException out of the constructor.
                config.Load(configFile);
                var toolType = config.SelectSingleNode("configuration/toolbox");
                if (toolType != null)
                {
                    // The directory attribute of the first toolbox element under the configuration
                    // root replaces the placeholder.
                    retVal = toolType.Attributes["directory"].Value;
                }
            }
            
            
            return retVal;
        }
    }
}
