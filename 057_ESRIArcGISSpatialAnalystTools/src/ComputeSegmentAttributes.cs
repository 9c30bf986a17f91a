/*
 * Wraps the parameters of the ComputeSegmentAttributes geoprocessing tool behind the IGPProcess
 * interface. Each named property reads or writes one fixed slot of a four-element object array.
 * ParameterInfo hands out that same array, so a slot's index is the parameter's position. Both
 * constructors first allocate the array, then fill ToolboxDirectory from an optional XML file next
 * to the assembly. The two-argument constructor fills only slots 0 and 1 and leaves the rest null
 * until they are set.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class ComputeSegmentAttributes : IGPProcess
    {
        /// <summary>
        /// Backing store for all four parameters. Its length of four covers the highest index used
        /// below, 3; a property using a higher index would throw IndexOutOfRangeException.
        /// </summary>
        private object[] m_gpParameters;
        public string ToolboxDirectory
        {
            get => m_ToolboxDirectory;
            set => m_ToolboxDirectory = value;
        }

        private string m_ToolboxDirectory;

        public ComputeSegmentAttributes()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public ComputeSegmentAttributes(
            object in_segmented_raster,
            object out_index_raster_dataset)
        {
            // Slots 2 and 3 are left null here; set in_additional_raster or used_attributes
            // afterwards if they are needed.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_segmented_raster = in_segmented_raster;
            this.out_index_raster_dataset = out_index_raster_dataset;
        }

        /// <summary>
        /// 计算分割统计量(ComputeSegmentAttributes):in_segmented_raster
        /// </summary>
        public object in_segmented_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        
        /// <summary>
        /// 计算分割统计量(ComputeSegmentAttributes):out_index_raster_dataset
        /// </summary>
        public object out_index_raster_dataset
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        
        /// <summary>
        /// 计算分割统计量(ComputeSegmentAttributes):in_additional_raster
        /// </summary>
        public object in_additional_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        
        /// <summary>
        /// 计算分割统计量(ComputeSegmentAttributes):used_attributes
        /// </summary>
        public object used_attributes
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// IGPProcess Member: ToolboxName - localized name of Toolbox which contains this tool
        /// </summary>
        public string ToolboxName
        {
            get { return "Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// IGPProcess Member: Name of the tool
        /// </summary>
        public string ToolName
        {
            get { return "ComputeSegmentAttributes"; }
        }

        /// <summary>
        /// IGPProcess Member: Alias Name of the Toolbox
        /// </summary>
        public string Alias
        {
            get { return "sa"; }
        }

        /// <summary>
        /// IGPProcess Member: parameter information array
        /// </summary>
        public object[] ParameterInfo
        {
            // Returns the field itself, not a copy, so writes through this array are seen by the
            // properties and the other way round.
            get { return m_gpParameters; }
        }
        
        /// <summary>
        /// Resolves full directory path of Toolbox based upon configuration file.
        /// </summary>
        private string ResolveDirectory()
        {
            // Fallback returned when no config file exists or it has no configuration/toolbox
            // element.
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";
            // For example, an assembly at Tools.dll gives Tools.dll.config in the same folder.
            string configFileFullName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            //load the configuration file if it exists
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configFileFullName);
            if (fileInfo.Exists)
            {
                //load the config 
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                // Loading with no resolver means external references in the file are not fetched.
                configDocument.XmlResolver = null;
                configDocument.Load(configFileFullName);
                // Only the first toolbox element directly under the configuration root is read.
                System.Xml.XmlNode xmlNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                   resolvedDirectory = xmlNode.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}
