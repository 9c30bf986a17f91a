/*
 * Wraps the Spatial Analyst MajorityFilter tool as an IGPProcess with four arguments in one object
 * array. The positional constructor stores only the input and output rasters. It leaves
 * number_neighbors and majority_definition null until set. The toolbox folder is resolved once, in
 * the constructor, from an optional XML config beside the assembly.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System;
    using System.IO;
    using System.Reflection;
    using ESRI.ArcGIS.Geoprocessor;
    using System.Xml;
    
    public class MajorityFilter : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order: 0 in_raster, 1 out_raster, 2 number_neighbors, 3 majority_definition.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public MajorityFilter()
        {
            m_gpParameters = new object[4]{null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        /// <summary>
        /// Slots 2 and 3 remain null after this constructor.
        /// </summary>
        public MajorityFilter(object in_raster, object out_raster)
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
        
        public string number_neighbors
        {
            get
            {
                // Typed as string, so the neighbour count is passed as text; a boxed int put into
                // slot 2 through ParameterInfo reads back as null.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        
        public string majority_definition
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
        
        /// <summary>
        /// Initialised from ResolveDirectory during construction; this setter overrides it for this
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
                return "MajorityFilter";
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
                // Hands out the array the properties use, so external writes change the property
                // values.
                return m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // The config sought is the assembly path with ".config" added, for example
            // Tools.dll.config.
            var configFile = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(configFile);
            if (fi.Exists)
            {
                var config = new XmlDocument();
                // Without a resolver, externally referenced DTDs or entities are not fetched while
                // the file loads.
                config.XmlResolver = null;
                config.Load(configFile);
                // Picks only the first toolbox element directly under the configuration root.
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
