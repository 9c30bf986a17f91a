/*
 * Wraps the Spatial Analyst BoundaryClean tool as an IGPProcess, keeping four arguments in one
 * object array that the properties index directly. The positional constructor sets only the input
 * and output rasters. That leaves sort_type and number_of_runs null until assigned. Each instance
 * resolves its toolbox folder once, at construction, from an optional config file next to the
 * assembly.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System;
    using System.IO;
    using System.Reflection;
    using ESRI.ArcGIS.Geoprocessor;
    using System.Xml;
    
    public class BoundaryClean : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order: 0 in_raster, 1 out_raster, 2 sort_type, 3 number_of_runs; ParameterInfo
        /// exposes them in this order.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public BoundaryClean()
        {
            m_gpParameters = new object[4]{null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        /// <summary>
        /// Slots 2 and 3 stay null here, since only the two rasters are passed.
        /// </summary>
        public BoundaryClean(object in_raster, object out_raster)
        {
            m_gpParameters = new object[4]{null, null, null, null};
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
        
        public string sort_type
        {
            get
            {
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        
        public string number_of_runs
        {
            get
            {
                // Typed as string even though it holds a count, so a boxed int written into slot 3
                // through ParameterInfo reads back here as null.
                return m_gpParameters[3] as string;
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
                return "BoundaryClean";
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
                // Same array instance as the field, so edits made through it and through the
                // properties are one and the same.
                return m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // The config file is sought at the assembly path plus ".config", for example
            // Tools.dll.config.
            var configFile = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(configFile);
            if (fi.Exists)
            {
                var config = new XmlDocument();
                config.XmlResolver = null;
                // Load throws XmlException on malformed XML, and the exception escapes whichever
                // constructor called this.
                config.Load(configFile);
                // SelectSingleNode takes only the first toolbox element directly under the
                // configuration root; any further ones are ignored.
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
