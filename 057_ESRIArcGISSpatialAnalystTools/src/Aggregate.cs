/*
 * Wraps the Spatial Analyst Aggregate tool as an IGPProcess for a geoprocessor. Six tool arguments
 * share one object array, and each property reads or writes a fixed slot of it. ParameterInfo
 * hands out that same array. Every constructor calls ResolveDirectory, so building an instance
 * reads the file system, and the positional constructor leaves aggregation_type, extent_handling
 * and ignore_nodata null until they are set.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    using System;
    using System.IO;
    using System.Reflection;
    using ESRI.ArcGIS.Geoprocessor;
    using System.Xml;
    
    public class Aggregate : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order: 0 in_raster, 1 out_raster, 2 cell_factor, 3 aggregation_type, 4
        /// extent_handling, 5 ignore_nodata.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public Aggregate()
        {
            m_gpParameters = new object[6]{null, null, null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        /// <summary>
        /// Stores values through the property setters, so a cell_factor of 3 sits in slot 2 as a
        /// boxed int.
        /// </summary>
        public Aggregate(object in_raster, object out_raster, int cell_factor)
        {
            m_gpParameters = new object[6]{null, null, null, null, null, null};
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.out_raster = out_raster;
            this.cell_factor = cell_factor;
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
        
        public int cell_factor
        {
            get
            {
                // Unboxes slot 2, so reading this after the parameterless constructor, before any
                // set, throws NullReferenceException.
                return (int)m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        
        public string aggregation_type
        {
            get
            {
                // The as cast yields null both for an unset slot and for a stored value that is
                // not a string.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        
        public string extent_handling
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
        
        public string ignore_nodata
        {
            get
            {
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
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
                return "Aggregate";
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
                // Returns the field itself rather than a copy, so later property sets show through
                // it, and writes into it change what the properties return.
                return m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            // This placeholder is the result whenever no config file exists or it has no toolbox
            // element.
            string retVal = "[SYSTEMTOOLBOXLOCATION]";
            
            // Appends to the full assembly path, so Tools.dll looks for Tools.dll.config in the
            // same folder.
            var configFile = Assembly.GetExecutingAssembly().Location + ".config";
            var fi = new FileInfo(configFile);
            if (fi.Exists)
            {
                var config = new XmlDocument();
                config.XmlResolver = null;
                // A malformed file makes Load throw XmlException, which leaves the constructor
                // that called this.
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
