/*
 * Three classes each describe one geoprocessing tool as a fixed-size object array, where a value's
 * position in the array says which parameter it is. Typed properties read and write single slots,
 * and ParameterInfo hands out that same array. Each constructor first allocates the array and then
 * sets the toolbox directory through ResolveDirectory. ResolveDirectory reads an XML config file
 * next to the executing assembly and falls back to a bracketed placeholder string. The
 * two-argument and four-argument constructors fill only the leading slots; the other slots stay
 * null until their properties are assigned.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools {
    
    /// <summary>
    /// Uses seven parameter slots: the constructor with arguments fills slots 0 to 3, and slots 4
    /// to 6 stay null unless path_type, destination_field or force_flow_direction_convention are
    /// set.
    /// </summary>
    public class CostPathAsPolyline : ESRI.ArcGIS.Geoprocessor.IGPProcess {
        /// <summary>
        /// ParameterInfo returns this array itself, so writes made through it and through the
        /// properties land in the same storage.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Set once from ResolveDirectory during construction; the public setter can overwrite it
        /// later without re-reading the config file.
        /// </summary>
        private string m_ToolboxDirectory;
        
        public CostPathAsPolyline() {
            // The length must be one more than the highest slot index a property uses; here the
            // indices run 0 to 6, so the length is 7.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Assigns through the properties rather than the array, so each argument lands in the slot
        /// its property names.
        /// </summary>
        public CostPathAsPolyline(object in_destination_data, object in_cost_distance_raster, object in_cost_backlink_raster, object out_polyline_features) {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.in_destination_data = in_destination_data;
            this.in_cost_distance_raster = in_cost_distance_raster;
            this.in_cost_backlink_raster = in_cost_backlink_raster;
            this.out_polyline_features = out_polyline_features;
        }
        
        public object in_destination_data {
            get {
                return m_gpParameters[0];
            }
            set {
                m_gpParameters[0] = value;
            }
        }
        
        public object in_cost_distance_raster {
            get {
                return m_gpParameters[1];
            }
            set {
                m_gpParameters[1] = value;
            }
        }
        
        public object in_cost_backlink_raster {
            get {
                return m_gpParameters[2];
            }
            set {
                m_gpParameters[2] = value;
            }
        }
        
        public object out_polyline_features {
            get {
                return m_gpParameters[3];
            }
            set {
                m_gpParameters[3] = value;
            }
        }
        
        public string path_type {
            get {
                // The as operator gives null when the slot is empty or holds a non-string value,
                // so this getter never throws.
                return m_gpParameters[4] as string;
            }
            set {
                m_gpParameters[4] = value;
            }
        }
        
        public object destination_field {
            get {
                return m_gpParameters[5];
            }
            set {
                m_gpParameters[5] = value;
            }
        }
        
        public string force_flow_direction_convention {
            get {
                return m_gpParameters[6] as string;
            }
            set {
                m_gpParameters[6] = value;
            }
        }
        
        public string ToolboxDirectory {
            get {
                return this.m_ToolboxDirectory;
            }
            set {
                this.m_ToolboxDirectory = value;
            }
        }
        
        /// <summary>
        /// Same constant in all three classes; only ToolName tells the tools apart.
        /// </summary>
        public string ToolboxName {
            get {
                return "Spatial Analyst Tools.tbx";
            }
        }
        
        public string ToolName {
            get {
                return "CostPathAsPolyline";
            }
        }
        
        public string Alias {
            get {
                return "sa";
            }
        }
        
        /// <summary>
        /// Returns the live array, not a copy, so callers can read or replace any slot, including
        /// the optional ones.
        /// </summary>
        public object[] ParameterInfo {
            get {
                return m_gpParameters;
            }
        }
        /// <summary>
        /// Appends ".config" to the full assembly path; for example, an assembly at
        /// C:\bin\Tools.dll is looked up as C:\bin\Tools.dll.config. A missing file, or a file
        /// without the toolbox element, leaves the placeholder as the result.
        /// </summary>
        private string ResolveDirectory() {
			string dir = "[SYSTEMTOOLBOXLOCATION]"; 
			string asm = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
			System.IO.FileInfo fi = new System.IO.FileInfo(asm);
			if (fi.Exists)
			{
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
				// With no resolver, loading does not fetch external resources that the document
				// refers to.
				doc.XmlResolver = null;
				doc.Load(asm);
				// Matches the first toolbox element directly under a root element named
				// configuration; later matches are ignored.
				System.Xml.XmlNode dirnode = doc.SelectSingleNode("configuration/toolbox");
				if (dirnode !=null)
				   dir = dirnode.Attributes["directory"].Value;
			}
			return dir;
		}
    }
    
    /// <summary>
    /// Uses thirteen slots, and only in_raster and out_folder are set by the constructor with
    /// arguments.
    /// </summary>
    public class ExportTrainingDataForDeepLearning : ESRI.ArcGIS.Geoprocessor.IGPProcess {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public ExportTrainingDataForDeepLearning() {
            // Slot indices 0 to 12 need a length of 13.
            m_gpParameters = new object[13];
            m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        public ExportTrainingDataForDeepLearning(object in_raster, object out_folder) {
            m_gpParameters = new object[13];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.in_raster = in_raster;
            this.out_folder = out_folder;
        }
        
        public object in_raster {
            get {
                return m_gpParameters[0];
            }
            set {
                m_gpParameters[0] = value;
            }
        }
        
        public object out_folder {
            get {
                return m_gpParameters[1];
            }
            set {
                m_gpParameters[1] = value;
            }
        }
        
        public object in_class_data {
            get {
                return m_gpParameters[2];
            }
            set {
                m_gpParameters[2] = value;
            }
        }
        
        public string image_chip_format {
            get {
                return m_gpParameters[3] as string;
            }
            set {
                m_gpParameters[3] = value;
            }
        }
        
        public int tile_size_x {
            get {
                // Unboxes the slot, so reading before any assignment throws NullReferenceException
                // on the null slot. A boxed value of another numeric type, put there through
                // ParameterInfo, throws InvalidCastException.
                return ((int)(m_gpParameters[4]));
            }
            set {
                m_gpParameters[4] = value;
            }
        }
        
        public int tile_size_y {
            get {
                return ((int)(m_gpParameters[5]));
            }
            set {
                m_gpParameters[5] = value;
            }
        }
        
        public int stride_x {
            get {
                return ((int)(m_gpParameters[6]));
            }
            set {
                m_gpParameters[6] = value;
            }
        }
        
        public int stride_y {
            get {
                return ((int)(m_gpParameters[7]));
            }
            set {
                m_gpParameters[7] = value;
            }
        }
        
        public string output_nofeature_tiles {
            get {
                return m_gpParameters[8] as string;
            }
            set {
                m_gpParameters[8] = value;
            }
        }
        
        public string metadata_format {
            get {
                return m_gpParameters[9] as string;
            }
            set {
                m_gpParameters[9] = value;
            }
        }
        
        public int start_index {
            get {
                // Same unboxing rule as tile_size_x: an unset start_index throws instead of
                // returning 0.
                return ((int)(m_gpParameters[10]));
            }
            set {
                m_gpParameters[10] = value;
            }
        }
        
        public object class_value_field {
            get {
                return m_gpParameters[11];
            }
            set {
                m_gpParameters[11] = value;
            }
        }
        
        public double buffer_radius {
            get {
                // Unboxes a double; a slot filled with a boxed int through ParameterInfo would
                // throw here, because unboxing needs the exact type.
                return ((double)(m_gpParameters[12]));
            }
            set {
                m_gpParameters[12] = value;
            }
        }
        
        public string ToolboxDirectory {
            get {
                return this.m_ToolboxDirectory;
            }
            set {
                this.m_ToolboxDirectory = value;
            }
        }
        
        public string ToolboxName {
            get {
                return "Spatial Analyst Tools.tbx";
            }
        }
        
        public string ToolName {
            get {
                return "ExportTrainingDataForDeepLearning";
            }
        }
        
        public string Alias {
            get {
                return "sa";
            }
        }
        
        public object[] ParameterInfo {
            get {
                return m_gpParameters;
            }
        }
        /// <summary>
        /// Same lookup as in the other classes: the config path depends on the assembly that holds
        /// this code, not on the calling application.
        /// </summary>
        private string ResolveDirectory() {
			string dir = "[SYSTEMTOOLBOXLOCATION]"; 
			string asm = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
			System.IO.FileInfo fi = new System.IO.FileInfo(asm);
			if (fi.Exists)
			{
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
				doc.XmlResolver = null;
				doc.Load(asm);
				System.Xml.XmlNode dirnode = doc.SelectSingleNode("configuration/toolbox");
				if (dirnode !=null)
				   dir = dirnode.Attributes["directory"].Value;
			}
			return dir;
		}
    }
    
    /// <summary>
    /// Uses six slots, and the constructor with arguments fills only slots 0 and 1.
    /// </summary>
    public class EucBackDirection : ESRI.ArcGIS.Geoprocessor.IGPProcess {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public EucBackDirection() {
            // Slot indices 0 to 5 need a length of 6.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        public EucBackDirection(object in_source_data, object out_back_direction_raster) {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = this.ResolveDirectory();
            this.in_source_data = in_source_data;
            this.out_back_direction_raster = out_back_direction_raster;
        }
        
        public object in_source_data {
            get {
                return m_gpParameters[0];
            }
            set {
                m_gpParameters[0] = value;
            }
        }
        
        public object out_back_direction_raster {
            get {
                return m_gpParameters[1];
            }
            set {
                m_gpParameters[1] = value;
            }
        }
        
        public object in_barrier_data {
            get {
                return m_gpParameters[2];
            }
            set {
                m_gpParameters[2] = value;
            }
        }
        
        /// <summary>
        /// Unset, this getter throws on unboxing null, so callers must assign maximum_distance
        /// before reading it.
        /// </summary>
        public double maximum_distance {
            get {
                return ((double)(m_gpParameters[3]));
            }
            set {
                m_gpParameters[3] = value;
            }
        }
        
        /// <summary>
        /// Kept as object with no cast, so any value type or reference the caller stores comes back
        /// unchanged.
        /// </summary>
        public object cell_size {
            get {
                return m_gpParameters[4];
            }
            set {
                m_gpParameters[4] = value;
            }
        }
        
        public string distance_method {
            get {
                return m_gpParameters[5] as string;
            }
            set {
                m_gpParameters[5] = value;
            }
        }
        
        public string ToolboxDirectory {
            get {
                return this.m_ToolboxDirectory;
            }
            set {
                this.m_ToolboxDirectory = value;
            }
        }
        
        public string ToolboxName {
            get {
                return "Spatial Analyst Tools.tbx";
            }
        }
        
        public string ToolName {
            get {
                return "EucBackDirection";
            }
        }
        
        public string Alias {
            get {
                return "sa";
            }
        }
        
        public object[] ParameterInfo {
            get {
                return m_gpParameters;
            }
        }
        /// <summary>
        /// Runs once per instance at construction, so each new tool object reads the config file
        /// again if the file exists.
        /// </summary>
        private string ResolveDirectory() {
			string dir = "[SYSTEMTOOLBOXLOCATION]"; 
			string asm = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
			System.IO.FileInfo fi = new System.IO.FileInfo(asm);
			if (fi.Exists)
			{
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
				doc.XmlResolver = null;
				doc.Load(asm);
				System.Xml.XmlNode dirnode = doc.SelectSingleNode("configuration/toolbox");
				if (dirnode !=null)
				   dir = dirnode.Attributes["directory"].Value;
			}
			return dir;
		}
    }
}
