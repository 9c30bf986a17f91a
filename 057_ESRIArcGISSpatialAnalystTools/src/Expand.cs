/*
 * Wraps the Spatial Analyst Expand tool as an IGPProcess whose four arguments are kept in one
 * object array. The positional constructor fills all four slots. The parameterless one leaves
 * every slot null, including the int slot behind number_cells. Both constructors resolve the
 * toolbox folder from an optional config beside the assembly before any argument is stored.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System;
    using System.IO;
    using System.Reflection;
    using ESRI.ArcGIS.Geoprocessor;
    using System.Xml;
    
    public class Expand : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order: 0 in_raster, 1 out_raster, 2 number_cells, 3 zone_values.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public Expand()
        {
            m_gpParameters = new object[4]{null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        /// <summary>
        /// number_cells is boxed into slot 2; a value of 1 is stored as a boxed int 1.
        /// </summary>
        public Expand(object in_raster, object out_raster, int number_cells, object zone_values)
        {
            m_gpParameters = new object[4]{null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.out_raster = out_raster;
            this.number_cells = number_cells;
            this.zone_values = zone_values;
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
        
        public int number_cells
        {
            get
            {
                // Unboxes slot 2, so reading it while null throws NullReferenceException, and
                // reading a non-int stored through ParameterInfo throws InvalidCastException.
                return (int)m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        
        /// <summary>
        /// Untyped, so any object stored here, such as a collection of zone values, is returned
        /// unchanged.
        /// </summary>
        public object zone_values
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
                return "Expand";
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
                // Returns the field itself rather than a copy.
                return m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            // Kept when there is no config file or no toolbox element in it.
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // Appends ".config" to the assembly location, for example Tools.dll to
            // Tools.dll.config.
            var configFile = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(configFile);
            if (fi.Exists)
            {
                var config = new XmlDocument();
                config.XmlResolver = null;
                // A malformed config makes Load throw XmlException out of the calling constructor.
                config.Load(configFile);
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
