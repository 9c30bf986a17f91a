/*
 * Wraps the parameters of the SegmentMeanShift geoprocessing tool for IGPProcess callers. Six
 * properties map one to one onto slots 0 to 5 of a shared object array. ParameterInfo exposes that
 * array directly, so index order is the tool's parameter order. Construction allocates the array
 * and reads an optional toolbox directory from the assembly's .config file. The two-argument
 * constructor sets only the input raster and the output dataset.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class SegmentMeanShift : IGPProcess
    {
        private object[] m_gpParameters;
        public string ToolboxDirectory
        {
            get => m_ToolboxDirectory;
            set => m_ToolboxDirectory = value;
        }

        private string m_ToolboxDirectory;

        public SegmentMeanShift()
        {
            // Six slots, indices 0 to 5, matching the properties below.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public SegmentMeanShift(
            object in_raster,
            object out_raster_dataset)
        {
            // Slots 2 to 5 stay null, so the numeric getters below must not be read before their
            // setters are called.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster = in_raster;
            this.out_raster_dataset = out_raster_dataset;
        }

        /// <summary>
        /// 均值平移分割(SegmentMeanShift):in_raster
        /// </summary>
        public object in_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        
        /// <summary>
        /// 均值平移分割(SegmentMeanShift):out_raster_dataset
        /// </summary>
        public object out_raster_dataset
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        
        /// <summary>
        /// 均值平移分割(SegmentMeanShift):spectral_detail
        /// </summary>
        public double spectral_detail
        {
            // Unboxes the stored value. A null slot throws NullReferenceException, and a value
            // boxed as another type, such as an int written through ParameterInfo, throws
            // InvalidCastException.
            get { return (double)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        
        /// <summary>
        /// 均值平移分割(SegmentMeanShift):spatial_detail
        /// </summary>
        public int spatial_detail
        {
            // Same unboxing rule as spectral_detail, but this slot must hold a boxed int; a boxed
            // double such as 15.0 will not unbox here.
            get { return (int)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
        
        /// <summary>
        /// 均值平移分割(SegmentMeanShift):min_segment_size
        /// </summary>
        public int min_segment_size
        {
            get { return (int)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }
        
        /// <summary>
        /// 均值平移分割(SegmentMeanShift):band_indexes
        /// </summary>
        public string band_indexes
        {
            // Unlike the numeric getters, as string yields null for an unset or non-string slot
            // instead of throwing.
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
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
            get { return "SegmentMeanShift"; }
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
            // Shared array, so the setters above and any caller writing through this reference see
            // the same values.
            get { return m_gpParameters; }
        }
        
        /// <summary>
        /// Resolves full directory path of Toolbox based upon configuration file.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string configFileFullName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            
            //load the configuration file if it exists
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(configFileFullName);
            // Without the file, the placeholder default set two lines above is returned.
            if (fileInfo.Exists)
            {
                //load the config 
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                configDocument.XmlResolver = null;
                configDocument.Load(configFileFullName);
                System.Xml.XmlNode xmlNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (xmlNode != null)
                {
                   // Overwrites the default with the attribute text exactly as written in the
                   // file.
                   resolvedDirectory = xmlNode.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}
