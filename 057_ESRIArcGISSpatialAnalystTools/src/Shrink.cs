/*
 * Wraps the Spatial Analyst Shrink tool as an IGPProcess with four arguments held in one object
 * array. The positional constructor fills all four slots, including the int cell count. The
 * parameterless constructor leaves every slot null. Either way, the toolbox folder comes from an
 * optional config next to the assembly, read during construction.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System;
    using System.IO;
    using System.Reflection;
    using ESRI.ArcGIS.Geoprocessor;
    using System.Xml;
    
    public class Shrink : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order: 0 in_raster, 1 out_raster, 2 number_cells, 3 zone_values.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public Shrink()
        {
            m_gpParameters = new object[4]{null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        /// <summary>
        /// number_cells goes into slot 2 as a boxed int, so 2 becomes a boxed 2.
        /// </summary>
        public Shrink(object in_raster, object out_raster, int number_cells, object zone_values)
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
                // Unboxing: a null slot throws NullReferenceException, and a non-int stored
                // through ParameterInfo throws InvalidCastException.
                return (int)m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        
        /// <summary>
        /// Untyped, so whatever object was stored, such as a collection of zone values, is returned
        /// as is.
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
                return "Shrink";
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
            // The result when no config file or toolbox element is found.
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // Appends ".config" to the full assembly path, so Tools.dll pairs with
            // Tools.dll.config.
            var configFile = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(configFile);
            if (fi.Exists)
            {
                var config = new XmlDocument();
                config.XmlResolver = null;
                // A malformed config makes Load throw XmlException out of the constructor.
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
