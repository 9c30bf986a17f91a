/*
 * Wraps fourteen Spatial Analyst tools as IGPProcess objects whose properties fill a positional
 * argument array for the geoprocessor. Each class allocates an object array sized to its tool's
 * argument count, and each named property reads or writes one fixed slot, so slot order is
 * argument order. The constructors first set the toolbox directory through a private lookup of a
 * toolbox element in the executing assembly's .config file, then assign the required arguments
 * through the property setters. ParameterInfo hands out the live array, so values written through
 * it and through the properties are the same storage. Toolbox name, tool name and alias are fixed
 * strings in every class.
 */
namespace ESRI.ArcGIS.SpatialAnalystTools {
    /// <summary>
    /// Describes a call to the Fill tool with three argument slots: input surface, output surface
    /// and a z limit, of which only the first two are set by the two-argument constructor.
    /// </summary>
    public class Fill : ESRI.ArcGIS.Geoprocessor.IGPProcess {
        /// <summary>
        /// Positional argument array returned by ParameterInfo: index 0 is the input surface, 1 the
        /// output surface, 2 the z limit; any slot never assigned stays null.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Starts as the result of ResolveDirectory and can be replaced per instance through
        /// ToolboxDirectory.
        /// </summary>
        private string m_ToolboxDirectory;

        /// <summary>
        /// Leaves all three slots null, so reading z_limit throws until it has been assigned.
        /// </summary>
        public Fill() {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The array has to exist before the property setters run because each setter writes
        /// straight into it; moving the assignments above the allocation would throw
        /// NullReferenceException.
        /// </summary>
        public Fill(object in_surface_raster, object out_surface_raster) {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_surface_raster = in_surface_raster;
            this.out_surface_raster = out_surface_raster;
        }

        public object in_surface_raster {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_surface_raster {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// The setter boxes the value as a double in slot 2 and the getter unboxes it with a cast.
        /// Reading while the slot is null throws NullReferenceException, and a boxed int placed
        /// there through ParameterInfo throws InvalidCastException, because unboxing needs the
        /// exact type.
        /// </summary>
        public double z_limit {
            get { return (double) m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Assigning here overrides the config lookup for this instance only; ToolboxName, ToolName
        /// and Alias stay fixed.
        /// </summary>
        public string ToolboxDirectory {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName {
            get {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName {
            get {
                return "Fill";
            }
        }

        public string Alias {
            get {
                return "sa";
            }
        }

        /// <summary>
        /// Returns the backing array itself, not a copy, so element writes made through it are seen
        /// by the typed properties and the reverse; its length stays 3 for this tool.
        /// </summary>
        public object[] ParameterInfo {
            get {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Chooses the toolbox directory: the placeholder literal by default, or the directory
        /// attribute of the first configuration/toolbox element in the assembly's own .config file.
        /// It runs in every constructor, so each new instance reads the file again.
        /// </summary>
        private string ResolveDirectory() {
            string fileName = "[SYSTEMTOOLBOXLOCATION]";
            // Location is the full path of the loaded assembly file; appending .config turns, for
            // example, bin/Tools.dll into bin/Tools.dll.config beside it.
            string cfgName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgName);
            // A missing config file is not an error; the placeholder is returned unchanged.
            if (fi.Exists) {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With a null resolver, the loader fetches no external DTDs or entities that the
                // config file refers to.
                doc.XmlResolver = null;
                // Load throws XmlException on malformed XML, and nothing here catches it, so the
                // exception leaves the constructor.
                doc.Load(cfgName);
                // The path is relative to the document node, so it matches only a root element
                // named configuration that has a toolbox child; when several toolbox elements
                // exist, the first one wins.
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                if (node != null) {
                    // A toolbox element without a directory attribute makes the indexer return
                    // null, so reading Value then throws NullReferenceException.
                    fileName = node.Attributes["directory"].Value;
                }
            }
            return fileName;
        }
    }
    /// <summary>
    /// Argument wrapper for FlowAccumulation with five slots: flow direction input, accumulation
    /// output, an optional weight raster, then two text options.
    /// </summary>
    public class FlowAccumulation : ESRI.ArcGIS.Geoprocessor.IGPProcess {
        /// <summary>
        /// Slots 0 to 4 follow the order of the properties below; the two-argument constructor
        /// fills only 0 and 1.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public FlowAccumulation() {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Allocation first, directory next, then the two required slots through their setters.
        /// </summary>
        public FlowAccumulation(object in_flow_direction_raster, object out_accumulation_raster) {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_flow_direction_raster = in_flow_direction_raster;
            this.out_accumulation_raster = out_accumulation_raster;
        }

        public object in_flow_direction_raster {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_accumulation_raster {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Optional weight input in slot 2; typed as object, so any value is stored unchecked.
        /// </summary>
        public object in_weight_raster {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Read with an as-cast, so an unset slot or a non-string value yields null instead of
        /// throwing, unlike the double getters in Fill.
        /// </summary>
        public string data_type {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Slot 4; it returns null the same way as data_type when empty or not a string.
        /// </summary>
        public string flow_direction_type {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string ToolboxDirectory {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName {
            get {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName {
            get {
                return "FlowAccumulation";
            }
        }

        public string Alias {
            get {
                return "sa";
            }
        }

        /// <summary>
        /// The same five-element array the properties use.
        /// </summary>
        public object[] ParameterInfo {
            get {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Same lookup as Fill.ResolveDirectory: the placeholder unless the assembly's .config
        /// names a toolbox directory.
        /// </summary>
        private string ResolveDirectory() {
            string fileName = "[SYSTEMTOOLBOXLOCATION]";
            string cfgName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgName);
            if (fi.Exists) {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(cfgName);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                if (node != null) {
                    // Throws NullReferenceException when the toolbox element lacks a directory
                    // attribute.
                    fileName = node.Attributes["directory"].Value;
                }
            }
            return fileName;
        }
    }
    /// <summary>
    /// Wrapper for FlowDirection; besides the input surface and the direction output, it carries a
    /// force_flow text option in slot 2, an optional drop raster output in slot 3 and a direction
    /// type in slot 4.
    /// </summary>
    public class FlowDirection : ESRI.ArcGIS.Geoprocessor.IGPProcess {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public FlowDirection() {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only slots 0 and 1 are filled; the drop raster output stays null unless out_drop_raster
        /// is assigned.
        /// </summary>
        public FlowDirection(object in_surface_raster, object out_flow_direction_raster) {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_surface_raster = in_surface_raster;
            this.out_flow_direction_raster = out_flow_direction_raster;
        }

        public object in_surface_raster {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_flow_direction_raster {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Text option read back through an as-cast, so it is null while unset.
        /// </summary>
        public string force_flow {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// A second output slot; typed as object, so it takes whatever the caller stores.
        /// </summary>
        public object out_drop_raster {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string flow_direction_type {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string ToolboxDirectory {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName {
            get {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName {
            get {
                return "FlowDirection";
            }
        }

        public string Alias {
            get {
                return "sa";
            }
        }

        /// <summary>
        /// Live five-element array shared with the properties.
        /// </summary>
        public object[] ParameterInfo {
            get {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Reads the toolbox directory from the assembly's .config file, falling back to the
        /// placeholder when the file or the element is absent.
        /// </summary>
        private string ResolveDirectory() {
            string fileName = "[SYSTEMTOOLBOXLOCATION]";
            string cfgName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgName);
            if (fi.Exists) {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                // Malformed XML makes Load throw, and the FlowDirection constructor fails with it.
                doc.Load(cfgName);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                if (node != null) {
                    fileName = node.Attributes["directory"].Value;
                }
            }
            return fileName;
        }
    }
    /// <summary>
    /// Four slots: flow direction input, output raster, a measurement text option in slot 2 and a
    /// weight raster in slot 3. The weight sits at a different index than in FlowAccumulation,
    /// where it is slot 2.
    /// </summary>
    public class FlowLength : ESRI.ArcGIS.Geoprocessor.IGPProcess {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public FlowLength() {
            // Four null slots; the text option reads as null and the weight stays null until
            // assigned.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public FlowLength(object in_flow_direction_raster, object out_raster) {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_flow_direction_raster = in_flow_direction_raster;
            this.out_raster = out_raster;
        }

        public object in_flow_direction_raster {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_raster {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// As-cast getter: null when unset or holding a non-string.
        /// </summary>
        public string direction_measurement {
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Optional weight input at slot 3; position matters because the geoprocessor receives the
        /// array positionally.
        /// </summary>
        public object in_weight_raster {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string ToolboxDirectory {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName {
            get {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName {
            get {
                return "FlowLength";
            }
        }

        public string Alias {
            get {
                return "sa";
            }
        }

        /// <summary>
        /// The four-element backing array itself.
        /// </summary>
        public object[] ParameterInfo {
            get {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Same config-driven lookup as in the other classes, repeated per instance.
        /// </summary>
        private string ResolveDirectory() {
            string fileName = "[SYSTEMTOOLBOXLOCATION]";
            string cfgName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgName);
            if (fi.Exists) {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(cfgName);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                if (node != null) {
                    // Missing directory attribute makes this line throw NullReferenceException.
                    fileName = node.Attributes["directory"].Value;
                }
            }
            return fileName;
        }
    }
    /// <summary>
    /// Smallest wrapper here: two slots, both filled by the two-argument constructor, and no
    /// optional settings.
    /// </summary>
    public class Sink : ESRI.ArcGIS.Geoprocessor.IGPProcess {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Sink() {
            // Both slots null until set through the properties or through ParameterInfo.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public Sink(object in_flow_direction_raster, object out_raster) {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_flow_direction_raster = in_flow_direction_raster;
            this.out_raster = out_raster;
        }

        public object in_flow_direction_raster {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object out_raster {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string ToolboxDirectory {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName {
            get {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName {
            get {
                return "Sink";
            }
        }

        public string Alias {
            get {
                return "sa";
            }
        }

        /// <summary>
        /// Two-element array; element 0 is the flow direction input and element 1 the output.
        /// </summary>
        public object[] ParameterInfo {
            get {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Placeholder unless the assembly's .config holds a configuration/toolbox element with a
        /// directory attribute.
        /// </summary>
        private string ResolveDirectory() {
            string fileName = "[SYSTEMTOOLBOXLOCATION]";
            string cfgName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgName);
            if (fi.Exists) {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                // Load parses the whole file and throws XmlException if it is not well-formed.
                doc.Load(cfgName);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                if (node != null) {
                    fileName = node.Attributes["directory"].Value;
                }
            }
            return fileName;
        }
    }
    /// <summary>
    /// Five slots: pour point data, accumulation raster, output raster, snap distance and an
    /// optional pour point field. Its constructor is the only one that takes a typed number.
    /// </summary>
    public class SnapPourPoint : ESRI.ArcGIS.Geoprocessor.IGPProcess {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public SnapPourPoint() {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Passing snap_distance boxes it as a double in slot 3, so the getter can unbox it right
        /// after construction; pour_point_field in slot 4 stays null.
        /// </summary>
        public SnapPourPoint(object in_pour_point_data, object in_accumulation_raster, object out_raster, double snap_distance) {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_pour_point_data = in_pour_point_data;
            this.in_accumulation_raster = in_accumulation_raster;
            this.out_raster = out_raster;
            this.snap_distance = snap_distance;
        }

        public object in_pour_point_data {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_accumulation_raster {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object out_raster {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Unboxing cast: after the parameterless constructor this throws NullReferenceException
        /// until a value is assigned. Assigning the integer 5 through the setter stores a boxed
        /// 5.0, because the literal converts to double first, so reading back returns 5.0.
        /// </summary>
        public double snap_distance {
            get { return (double) m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Optional field slot 4, typed as object and stored unchecked.
        /// </summary>
        public object pour_point_field {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public string ToolboxDirectory {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName {
            get {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName {
            get {
                return "SnapPourPoint";
            }
        }

        public string Alias {
            get {
                return "sa";
            }
        }

        /// <summary>
        /// Five-element backing array; writing a boxed int into element 3 would make snap_distance
        /// throw InvalidCastException.
        /// </summary>
        public object[] ParameterInfo {
            get {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Directory lookup identical to the other classes; it runs in both constructors.
        /// </summary>
        private string ResolveDirectory() {
            string fileName = "[SYSTEMTOOLBOXLOCATION]";
            string cfgName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgName);
            if (fi.Exists) {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(cfgName);
                // First match only, relative to the document root.
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                if (node != null) {
                    fileName = node.Attributes["directory"].Value;
                }
            }
            return fileName;
        }
    }
    /// <summary>
    /// Three slots, all filled by the three-argument constructor: stream raster, flow direction
    /// raster and output raster.
    /// </summary>
    public class StreamLink : ESRI.ArcGIS.Geoprocessor.IGPProcess {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public StreamLink() {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The parameter order is stream first, then flow direction, matching slots 0 and 1.
        /// </summary>
        public StreamLink(object in_stream_raster, object in_flow_direction_raster, object out_raster) {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_stream_raster = in_stream_raster;
            this.in_flow_direction_raster = in_flow_direction_raster;
            this.out_raster = out_raster;
        }

        public object in_stream_raster {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_flow_direction_raster {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object out_raster {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string ToolboxDirectory {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName {
            get {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName {
            get {
                return "StreamLink";
            }
        }

        public string Alias {
            get {
                return "sa";
            }
        }

        /// <summary>
        /// Three-element array shared with the properties.
        /// </summary>
        public object[] ParameterInfo {
            get {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Returns the configured directory or the placeholder literal unchanged.
        /// </summary>
        private string ResolveDirectory() {
            string fileName = "[SYSTEMTOOLBOXLOCATION]";
            string cfgName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgName);
            if (fi.Exists) {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(cfgName);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                if (node != null) {
                    // An attribute-less toolbox element ends in NullReferenceException here.
                    fileName = node.Attributes["directory"].Value;
                }
            }
            return fileName;
        }
    }
    /// <summary>
    /// Same first three slots as StreamLink, plus an order_method text option in slot 3 that the
    /// constructor leaves null.
    /// </summary>
    public class StreamOrder : ESRI.ArcGIS.Geoprocessor.IGPProcess {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public StreamOrder() {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public StreamOrder(object in_stream_raster, object in_flow_direction_raster, object out_raster) {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_stream_raster = in_stream_raster;
            this.in_flow_direction_raster = in_flow_direction_raster;
            this.out_raster = out_raster;
        }

        public object in_stream_raster {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_flow_direction_raster {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object out_raster {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// As-cast getter, so it returns null until a string is stored in slot 3.
        /// </summary>
        public string order_method {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string ToolboxDirectory {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName {
            get {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName {
            get {
                return "StreamOrder";
            }
        }

        public string Alias {
            get {
                return "sa";
            }
        }

        /// <summary>
        /// Four-element backing array, returned by reference.
        /// </summary>
        public object[] ParameterInfo {
            get {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Same config lookup: the placeholder unless the toolbox element names a directory.
        /// </summary>
        private string ResolveDirectory() {
            string fileName = "[SYSTEMTOOLBOXLOCATION]";
            string cfgName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgName);
            if (fi.Exists) {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                // XmlException from a malformed file escapes the constructor.
                doc.Load(cfgName);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                if (node != null) {
                    fileName = node.Attributes["directory"].Value;
                }
            }
            return fileName;
        }
    }
    /// <summary>
    /// Like StreamOrder in its inputs, but slot 2 receives a polyline feature output instead of a
    /// raster and slot 3 holds the simplify text option.
    /// </summary>
    public class StreamToFeature : ESRI.ArcGIS.Geoprocessor.IGPProcess {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public StreamToFeature() {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2; simplify stays null, and its getter returns null.
        /// </summary>
        public StreamToFeature(object in_stream_raster, object in_flow_direction_raster, object out_polyline_features) {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_stream_raster = in_stream_raster;
            this.in_flow_direction_raster = in_flow_direction_raster;
            this.out_polyline_features = out_polyline_features;
        }

        public object in_stream_raster {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_flow_direction_raster {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object out_polyline_features {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Returns null when unset or when the slot holds a non-string value.
        /// </summary>
        public string simplify {
            get { return m_gpParameters[3] as string; }
            set { m_gpParameters[3] = value; }
        }

        public string ToolboxDirectory {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName {
            get {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName {
            get {
                return "StreamToFeature";
            }
        }

        public string Alias {
            get {
                return "sa";
            }
        }

        /// <summary>
        /// Four-element array; index 2 is the polyline feature output.
        /// </summary>
        public object[] ParameterInfo {
            get {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Reads the toolbox directory from the assembly's .config file on each construction.
        /// </summary>
        private string ResolveDirectory() {
            string fileName = "[SYSTEMTOOLBOXLOCATION]";
            string cfgName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgName);
            if (fi.Exists) {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(cfgName);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                if (node != null) {
                    // Missing directory attribute throws NullReferenceException.
                    fileName = node.Attributes["directory"].Value;
                }
            }
            return fileName;
        }
    }
    /// <summary>
    /// Four slots: flow direction raster, pour point data, output raster and an optional pour point
    /// field. Unlike SnapPourPoint, flow direction comes first here, so the index of pour point
    /// data differs between the two.
    /// </summary>
    public class Watershed : ESRI.ArcGIS.Geoprocessor.IGPProcess {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Watershed() {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2; slot 3 stays null.
        /// </summary>
        public Watershed(object in_flow_direction_raster, object in_pour_point_data, object out_raster) {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_flow_direction_raster = in_flow_direction_raster;
            this.in_pour_point_data = in_pour_point_data;
            this.out_raster = out_raster;
        }

        public object in_flow_direction_raster {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object in_pour_point_data {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object out_raster {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Optional field at slot 3, stored as given.
        /// </summary>
        public object pour_point_field {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string ToolboxDirectory {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName {
            get {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName {
            get {
                return "Watershed";
            }
        }

        public string Alias {
            get {
                return "sa";
            }
        }

        /// <summary>
        /// Four-element array in the order flow direction, pour points, output, field.
        /// </summary>
        public object[] ParameterInfo {
            get {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Placeholder or the configured directory, as in the other classes.
        /// </summary>
        private string ResolveDirectory() {
            string fileName = "[SYSTEMTOOLBOXLOCATION]";
            string cfgName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgName);
            if (fi.Exists) {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                // Throws when the config file is not well-formed XML.
                doc.Load(cfgName);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                if (node != null) {
                    fileName = node.Attributes["directory"].Value;
                }
            }
            return fileName;
        }
    }
    /// <summary>
    /// Seven slots: point features, z field, output raster, then optional cell size, power, search
    /// radius and barrier polylines; the constructor fills only 0 to 2.
    /// </summary>
    public class Idw : ESRI.ArcGIS.Geoprocessor.IGPProcess {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Idw() {
            // Slots 3 to 6 start null, so power throws on read until assigned.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public Idw(object in_point_features, object z_field, object out_raster) {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_point_features = in_point_features;
            this.z_field = z_field;
            this.out_raster = out_raster;
        }

        public object in_point_features {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object z_field {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object out_raster {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Typed as object, so it accepts any value without conversion.
        /// </summary>
        public object cell_size {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// The getter unboxes slot 4 as a double. Setting power = 2 stores a boxed 2.0 and reads
        /// back as 2.0, but storing a boxed int 2 through ParameterInfo makes this getter throw
        /// InvalidCastException.
        /// </summary>
        public double power {
            get { return (double) m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Stored unchecked as object in slot 5.
        /// </summary>
        public object search_radius {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        public object in_barrier_polyline_features {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public string ToolboxDirectory {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName {
            get {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName {
            get {
                return "Idw";
            }
        }

        public string Alias {
            get {
                return "sa";
            }
        }

        /// <summary>
        /// Seven-element live array; its positions are the ones listed for this class.
        /// </summary>
        public object[] ParameterInfo {
            get {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Config-driven directory lookup, repeated for every Idw instance.
        /// </summary>
        private string ResolveDirectory() {
            string fileName = "[SYSTEMTOOLBOXLOCATION]";
            string cfgName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgName);
            if (fi.Exists) {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(cfgName);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                if (node != null) {
                    // NullReferenceException when the toolbox element has no directory attribute.
                    fileName = node.Attributes["directory"].Value;
                }
            }
            return fileName;
        }
    }
    /// <summary>
    /// Seven slots; semivariogram properties take slot 3, which pushes cell_size to slot 4, where
    /// Idw and NaturalNeighbor keep it at slot 3, and an optional variance output sits in slot 6.
    /// </summary>
    public class Kriging : ESRI.ArcGIS.Geoprocessor.IGPProcess {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Kriging() {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Requires four values; search_radius and the variance output stay null.
        /// </summary>
        public Kriging(object in_point_features, object z_field, object out_surface_raster, object semiVariogram_props) {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_point_features = in_point_features;
            this.z_field = z_field;
            this.out_surface_raster = out_surface_raster;
            this.semiVariogram_props = semiVariogram_props;
        }

        public object in_point_features {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object z_field {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object out_surface_raster {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Slot 3, stored as an object without checks.
        /// </summary>
        public object semiVariogram_props {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public object cell_size {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        public object search_radius {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Optional second output raster; null leaves slot 6 empty.
        /// </summary>
        public object out_variance_prediction_raster {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public string ToolboxDirectory {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName {
            get {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName {
            get {
                return "Kriging";
            }
        }

        public string Alias {
            get {
                return "sa";
            }
        }

        /// <summary>
        /// Seven-element array returned by reference.
        /// </summary>
        public object[] ParameterInfo {
            get {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Same lookup: the directory from the assembly's .config or the placeholder.
        /// </summary>
        private string ResolveDirectory() {
            string fileName = "[SYSTEMTOOLBOXLOCATION]";
            string cfgName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgName);
            if (fi.Exists) {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                // XmlException from Load propagates to the caller of the constructor.
                doc.Load(cfgName);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                if (node != null) {
                    fileName = node.Attributes["directory"].Value;
                }
            }
            return fileName;
        }
    }
    /// <summary>
    /// Four slots: point features, z field, output raster and an optional cell size.
    /// </summary>
    public class NaturalNeighbor : ESRI.ArcGIS.Geoprocessor.IGPProcess {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public NaturalNeighbor() {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2, leaving cell_size null.
        /// </summary>
        public NaturalNeighbor(object in_point_features, object z_field, object out_raster) {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_point_features = in_point_features;
            this.z_field = z_field;
            this.out_raster = out_raster;
        }

        public object in_point_features {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object z_field {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object out_raster {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Slot 3, typed as object and stored as given.
        /// </summary>
        public object cell_size {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string ToolboxDirectory {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName {
            get {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName {
            get {
                return "NaturalNeighbor";
            }
        }

        public string Alias {
            get {
                return "sa";
            }
        }

        /// <summary>
        /// Four-element backing array.
        /// </summary>
        public object[] ParameterInfo {
            get {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Placeholder unless the config file names a toolbox directory.
        /// </summary>
        private string ResolveDirectory() {
            string fileName = "[SYSTEMTOOLBOXLOCATION]";
            string cfgName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgName);
            if (fi.Exists) {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(cfgName);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                if (node != null) {
                    // Attribute-less toolbox element leads to NullReferenceException.
                    fileName = node.Attributes["directory"].Value;
                }
            }
            return fileName;
        }
    }
    /// <summary>
    /// Seven slots; after points, z field and output come an optional cell size, a spline type text
    /// option, a double weight and an int point count.
    /// </summary>
    public class Spline : ESRI.ArcGIS.Geoprocessor.IGPProcess {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public Spline() {
            // Slots 3 to 6 start null, so weight and number_points throw on read until assigned,
            // while spline_type reads as null.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public Spline(object in_point_features, object z_field, object out_raster) {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_point_features = in_point_features;
            this.z_field = z_field;
            this.out_raster = out_raster;
        }

        public object in_point_features {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object z_field {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object out_raster {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public object cell_size {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// As-cast getter; it returns null when unset.
        /// </summary>
        public string spline_type {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Unboxes slot 5 as a double; setting weight = 0.1 stores a boxed 0.1 and reads back as
        /// 0.1.
        /// </summary>
        public double weight {
            get { return (double) m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Unboxes slot 6 as an int: setting number_points = 12 stores a boxed int 12, but a boxed
        /// long or double placed through ParameterInfo throws InvalidCastException.
        /// </summary>
        public int number_points {
            get { return (int) m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public string ToolboxDirectory {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName {
            get {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName {
            get {
                return "Spline";
            }
        }

        public string Alias {
            get {
                return "sa";
            }
        }

        /// <summary>
        /// Seven-element array shared with the properties.
        /// </summary>
        public object[] ParameterInfo {
            get {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Reads the toolbox directory from the assembly's .config file, returning the placeholder
        /// when the file or the element is absent.
        /// </summary>
        private string ResolveDirectory() {
            string fileName = "[SYSTEMTOOLBOXLOCATION]";
            string cfgName = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgName);
            if (fi.Exists) {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(cfgName);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                if (node != null) {
                    // Throws NullReferenceException when the directory attribute is missing.
                    fileName = node.Attributes["directory"].Value;
                }
            }
            return fileName;
        }
    }
}
