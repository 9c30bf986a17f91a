using System;
using ESRI.ArcGIS.Geoprocessor;
using System.Reflection;

namespace ESRI.ArcGIS.GeostatisticalAnalystTools { 
#region IDW 

/// <summary>The Inverse Distance Weighted (IDW) interpolation tool is optimized for speed of execution using only data within the search radius. The default radius ensures optimized speed of execution with reasonable interpolation results.The IDW tool creates a geostatistical layer.</summary> 
public class IDW : ESRI.ArcGIS.Geoprocessor.IGPProcess 
{ 
    #region private variables 
    private object[] m_gpParameters;
    private string m_ToolboxDirectory; 
    #endregion
    #region constructors 
    /// <summary> 
    /// IDW constructor. 
    /// </summary> 
    public IDW() 
    { 
// Eight slots in the tool's parameter order; unset slots stay null and are passed to the
// geoprocessor that way.
m_gpParameters = new object[8]; 
        m_ToolboxDirectory = ResolveDirectory();
    } 
    /// <summary> 
    /// IDW constructor. 
    /// </summary> 
    public IDW(object in_features, object z_field)
    { 
        // The array must be sized before the properties below are assigned, since they write
        // straight into it.
        m_gpParameters = new object[8]; 
        m_ToolboxDirectory = ResolveDirectory();
        // Only the two inputs are set here; the outputs and every optional slot stay null.
        this.in_features = in_features;
        this.z_field = z_field;
    } 
    #endregion
 
 
    #region properties 
    /// <summary> 
	/// in_features - The point features with z-values used to interpolate the surface.</summary> 
    public object in_features
    {
        // Slot indexes must follow the tool's declared parameter order; moving a property to
        // another slot sends its value to the wrong parameter.
        get { return m_gpParameters[0]; }
        set { m_gpParameters[0] = value; }
    }

    /// <summary> 
	/// z_field - The field that holds a height or magnitude value for each point; this can be a numeric field or the shape field if the shape contains z-values.</summary> 
    public object z_field
    {
        get { return m_gpParameters[1]; }
        set { m_gpParameters[1] = value; }
    }

    /// <summary> 
	/// out_ga_layer - The output geostatistical layer created from the IDW interpolation.</summary> 
    public object out_ga_layer
    {
        get { return m_gpParameters[2]; }
        set { m_gpParameters[2] = value; }
    }

    /// <summary> 
	/// out_raster - The output raster surface, with values interpolated at the locations of the nodes in the output layer. The dataset is temporary and does not enter the geodatabase.</summary> 
    public object out_raster
    {
        get { return m_gpParameters[3]; }
        set { m_gpParameters[3] = value; }
    }

    /// <summary> 
	/// cell_size - The resolution of the output surface SurfaceLayer . If your input is a raster, careful consideration should be placed on the resolution because a coarse/small cell size will not retain all the information and a fine/large cell size will increase processing time and the size of the raster.</summary> 
    public object cell_size
    {
        get { return m_gpParameters[4]; }
        set { m_gpParameters[4] = value; }
    }

    /// <summary> 
	/// power - The distance decay.</summary> 
    public double power
    {
        // Unboxing means this getter throws when slot 5 was never set; the setter stores a boxed
        // double, so the value must go in through this property or as a double.
        get { return (double)m_gpParameters[5]; }
        set { m_gpParameters[5] = value; }
    }

    /// <summary> 
	/// search_neighborhood - Defines whether to limit the search to a particular area or a particular number of neighboring input points. The search type (radius or input points) determines the parameters required. (The default is radius.) </summary> 
    public object search_neighborhood
    {
        get { return m_gpParameters[6]; }
        set { m_gpParameters[6] = value; }
    }

    /// <summary> 
	/// weight_field - Weight field to use for weighting the data values.</summary> 
    public object weight_field
    {
        get { return m_gpParameters[7]; }
        set { m_gpParameters[7] = value; }
    }


    /// <summary>
    /// Set or get a path to a toolbox on disk. 
    /// </summary>
    public string ToolboxDirectory
    { 
        get
        {
            return m_ToolboxDirectory;
        } 
        set
        { 
            // Overrides the directory read from the config; it does not re-run the lookup.
            m_ToolboxDirectory = value; 
        } 
    } 

        /// <summary> 
        /// Name of the toolbox the tool is contained in. 
        /// </summary> 
        public string ToolboxName 
        { 
            get
            { 
                return @"Geostatistical Analyst Tools.tbx";
            } 
        }

        /// <summary> 
        /// The name of the tool.   This is the same name that appears in the Geoprocessor progress dialog. 
        /// </summary> 
        public string ToolName 
        { 
            get
            { 
                return @"IDW";
            } 
        } 
 
        /// <summary> 
        /// The tool display name. 
        /// </summary> 
        public string Alias 
        { 
            get 
            { 
                return @"ga";
            } 
        } 
 
        /// <summary> 
        /// The parameter values that will be passed to the underlying geoprocessing object.  This array of parameter values will always match the length and order of the array returned by ParameterInfo. 
        /// </summary> 
        public object[] ParameterInfo 
        { 
            get 
            { 
                // The live array is returned, not a copy, so changes a caller makes to it show up
                // in the properties and the other way round.
                return m_gpParameters; 
            } 
        } 
 
        #endregion 
 
        #region private functions 
 
        /// <summary>
        /// Runs in every constructor, so each new wrapper reads the config file from disk once.
        /// </summary>
        private string ResolveDirectory() 
        { 
            //return the toolbox directory containing the tool 
 
            object objToolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]"; 
 
            // The config is looked up beside the assembly that holds this class, not beside the
            // host executable, so each deployment of this library carries its own toolbox setting.
            string cfgLocation = Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgLocation); 
            // With no config file the placeholder set above is returned unchanged and the
            // geoprocessor is left to resolve it.
            if (fi.Exists) 
            { 
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument(); 
                // Clearing the resolver keeps the load from fetching any DTD or external entity
                // the config file names, so reading it needs no network or extra file access.
                xmldoc.XmlResolver = null; 
                xmldoc.Load(cfgLocation); 
                // Only the first configuration/toolbox element counts; any later ones are ignored.
                System.Xml.XmlNode node = xmldoc.SelectSingleNode("configuration/toolbox"); 
                if (node != null) 
                { 
                    // The toolbox element must carry a directory attribute; without it this read
                    // fails before any path is returned.
                    string tempPath = node.Attributes["directory"].Value; 
                    objToolboxDirectory = tempPath; 
                } 
            } 
 
            // The value is always a string here, either the placeholder or the attribute text, so
            // this cast cannot fail.
            return (string)objToolboxDirectory; 
        } 
#endregion 
    }
#endregion
#region LocalPolynomialInterpolation 

/// <summary>The Local Polynomial Interpolation tool fits polynomials within neighborhoods of the input points. The local polynomial tool creates a geostatistical layer.</summary> 
public class LocalPolynomialInterpolation : ESRI.ArcGIS.Geoprocessor.IGPProcess 
{ 
    #region private variables 
    private object[] m_gpParameters;
    private string m_ToolboxDirectory; 
    #endregion
    #region constructors 
    /// <summary> 
    /// LocalPolynomialInterpolation constructor. 
    /// </summary> 
    public LocalPolynomialInterpolation() 
    { 
// Thirteen slots in the tool's parameter order; unset slots stay null.
m_gpParameters = new object[13]; 
        m_ToolboxDirectory = ResolveDirectory();
    } 
    /// <summary> 
    /// LocalPolynomialInterpolation constructor. 
    /// </summary> 
    public LocalPolynomialInterpolation(object in_features, object z_field)
    { 
        // The array must exist before the in_features and z_field setters below write into it.
        m_gpParameters = new object[13]; 
        m_ToolboxDirectory = ResolveDirectory();
        this.in_features = in_features;
        this.z_field = z_field;
    } 
    #endregion
 
 
    #region properties 
    /// <summary> 
	/// in_features - The points with z-values used to interpolate the surface.</summary> 
    public object in_features
    {
        get { return m_gpParameters[0]; }
        set { m_gpParameters[0] = value; }
    }

    /// <summary> 
	/// z_field - The field that holds a height or magnitude value for each point; this can be a numeric field or the shape field if the shape contains z-values.</summary> 
    public object z_field
    {
        get { return m_gpParameters[1]; }
        set { m_gpParameters[1] = value; }
    }

    /// <summary> 
	/// out_ga_layer - The Geostatistical Layer file produced from interpolation.</summary> 
    public object out_ga_layer
    {
        get { return m_gpParameters[2]; }
        set { m_gpParameters[2] = value; }
    }

    /// <summary> 
	/// out_raster - The surface raster containing the interpolated values. The dataset is temporary and does not enter the geodatabase.</summary> 
    public object out_raster
    {
        get { return m_gpParameters[3]; }
        set { m_gpParameters[3] = value; }
    }

    /// <summary> 
	/// cell_size - The cell size for the output raster.</summary> 
    public object cell_size
    {
        get { return m_gpParameters[4]; }
        set { m_gpParameters[4] = value; }
    }

    /// <summary> 
	/// power - Exponent of the polynomial. It can be either a 1, 2, or 3.</summary> 
    public int power
    {
        // Unboxing throws when slot 5 is still null; the setter stores a boxed int, so a double
        // written into the array directly would also fail here.
        get { return (int)m_gpParameters[5]; }
        set { m_gpParameters[5] = value; }
    }

    /// <summary> 
	/// search_neighborhood - Neighborhood parameters</summary> 
    public object search_neighborhood
    {
        get { return m_gpParameters[6]; }
        set { m_gpParameters[6] = value; }
    }

    /// <summary> 
	/// kernel_function - The kernel function used to weight the neighbors.</summary> 
    public string kernel_function
    {
        // Reads back null both when the slot is unset and when it holds something other than a
        // string.
        get { return m_gpParameters[7] as string; }
        set { m_gpParameters[7] = value; }
    }

    /// <summary> 
	/// bandwidth - Used to control the rate at which the weights decrease as the distance increases.</summary> 
    public double bandwidth
    {
        // Throws when slot 8 was never set, because a null cannot be unboxed to double.
        get { return (double)m_gpParameters[8]; }
        set { m_gpParameters[8] = value; }
    }

    /// <summary> 
	/// use_condition_number - Indicates if the solution should consider the amount of continuity in the dataset.</summary> 
    public string use_condition_number
    {
        get { return m_gpParameters[9] as string; }
        set { m_gpParameters[9] = value; }
    }

    /// <summary> 
	/// condition_number - A positive value to measure reliability of the Least Squares solution.</summary> 
    public double condition_number
    {
        // Throws when slot 10 was never set, because a null cannot be unboxed to double.
        get { return (double)m_gpParameters[10]; }
        set { m_gpParameters[10] = value; }
    }

    /// <summary> 
	/// weight_field - Weight field to use for weighting the data values. </summary> 
    public object weight_field
    {
        get { return m_gpParameters[11]; }
        set { m_gpParameters[11] = value; }
    }

    /// <summary> 
	/// output_type - Specifies what information will be displayed in cross-sections of the resulting geostatistical layer. The default is Mean. </summary> 
    public string output_type
    {
        get { return m_gpParameters[12] as string; }
        set { m_gpParameters[12] = value; }
    }


    /// <summary>
    /// Set or get a path to a toolbox on disk. 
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

        /// <summary> 
        /// Name of the toolbox the tool is contained in. 
        /// </summary> 
        public string ToolboxName 
        { 
            get
            { 
                return @"Geostatistical Analyst Tools.tbx";
            } 
        }

        /// <summary> 
        /// The name of the tool.   This is the same name that appears in the Geoprocessor progress dialog. 
        /// </summary> 
        public string ToolName 
        { 
            get
            { 
                return @"LocalPolynomialInterpolation";
            } 
        } 
 
        /// <summary> 
        /// The tool display name. 
        /// </summary> 
        public string Alias 
        { 
            get 
            { 
                return @"ga";
            } 
        } 
 
        /// <summary> 
        /// The parameter values that will be passed to the underlying geoprocessing object.  This array of parameter values will always match the length and order of the array returned by ParameterInfo. 
        /// </summary> 
        public object[] ParameterInfo 
        { 
            get 
            { 
                // The live array is returned, not a copy, so edits through either route are
                // shared.
                return m_gpParameters; 
            } 
        } 
 
        #endregion 
 
        #region private functions 
 
        /// <summary>
        /// Runs in every constructor, so each new wrapper reads the config file from disk once.
        /// </summary>
        private string ResolveDirectory() 
        { 
            //return the toolbox directory containing the tool 
 
            object objToolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]"; 
 
            // The config is looked up beside this library's assembly, not beside the host program.
            string cfgLocation = Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgLocation); 
            // With no config file the placeholder set above is returned unchanged.
            if (fi.Exists) 
            { 
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument(); 
                // Clearing the resolver keeps the load from fetching any external resource the
                // config names.
                xmldoc.XmlResolver = null; 
                xmldoc.Load(cfgLocation); 
                System.Xml.XmlNode node = xmldoc.SelectSingleNode("configuration/toolbox"); 
                if (node != null) 
                { 
                    // The toolbox element must carry a directory attribute; without it this read
                    // fails.
                    string tempPath = node.Attributes["directory"].Value; 
                    objToolboxDirectory = tempPath; 
                } 
            } 
 
            return (string)objToolboxDirectory; 
        } 
#endregion 
    }
#endregion
#region GlobalPolynomialInterpolation 

/// <summary>The Global Polynomial Interpolation tool fits a smooth surface using least squares approximation; it takes the input points and fits a single polynomial judiciously extracting only the broad trends. The global polynomial tool creates a geostatistical layer.</summary> 
public class GlobalPolynomialInterpolation : ESRI.ArcGIS.Geoprocessor.IGPProcess 
{ 
    #region private variables 
    private object[] m_gpParameters;
    private string m_ToolboxDirectory; 
    #endregion
    #region constructors 
    /// <summary> 
    /// GlobalPolynomialInterpolation constructor. 
    /// </summary> 
    public GlobalPolynomialInterpolation() 
    { 
// Seven slots in the tool's parameter order; unset slots stay null.
m_gpParameters = new object[7]; 
        m_ToolboxDirectory = ResolveDirectory();
    } 
    /// <summary> 
    /// GlobalPolynomialInterpolation constructor. 
    /// </summary> 
    public GlobalPolynomialInterpolation(object in_features, object z_field)
    { 
        // The array must exist before the setters below write into it.
        m_gpParameters = new object[7]; 
        m_ToolboxDirectory = ResolveDirectory();
        this.in_features = in_features;
        this.z_field = z_field;
    } 
    #endregion
 
 
    #region properties 
    /// <summary> 
	/// in_features - The input points with z-values to interpolate.</summary> 
    public object in_features
    {
        get { return m_gpParameters[0]; }
        set { m_gpParameters[0] = value; }
    }

    /// <summary> 
	/// z_field - A field in the input points with z-values.</summary> 
    public object z_field
    {
        get { return m_gpParameters[1]; }
        set { m_gpParameters[1] = value; }
    }

    /// <summary> 
	/// out_ga_layer - The output geostatistical dataset.</summary> 
    public object out_ga_layer
    {
        get { return m_gpParameters[2]; }
        set { m_gpParameters[2] = value; }
    }

    /// <summary> 
	/// out_raster - The output raster surface, with values interpolated at the locations of the nodes in the output layer. The dataset is temporary and does not enter the geodatabase.</summary> 
    public object out_raster
    {
        get { return m_gpParameters[3]; }
        set { m_gpParameters[3] = value; }
    }

    /// <summary> 
	/// cell_size - The cell size of the output raster if the optional output raster is produced.</summary> 
    public object cell_size
    {
        get { return m_gpParameters[4]; }
        set { m_gpParameters[4] = value; }
    }

    /// <summary> 
	/// power - Polynomial order.         </summary> 
    public int power
    {
        // Throws when slot 5 was never set, because a null cannot be unboxed to int.
        get { return (int)m_gpParameters[5]; }
        set { m_gpParameters[5] = value; }
    }

    /// <summary> 
	/// weight_field - Weight field to use for weighting the data values.</summary> 
    public object weight_field
    {
        get { return m_gpParameters[6]; }
        set { m_gpParameters[6] = value; }
    }


    /// <summary>
    /// Set or get a path to a toolbox on disk. 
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

        /// <summary> 
        /// Name of the toolbox the tool is contained in. 
        /// </summary> 
        public string ToolboxName 
        { 
            get
            { 
                return @"Geostatistical Analyst Tools.tbx";
            } 
        }

        /// <summary> 
        /// The name of the tool.   This is the same name that appears in the Geoprocessor progress dialog. 
        /// </summary> 
        public string ToolName 
        { 
            get
            { 
                return @"GlobalPolynomialInterpolation";
            } 
        } 
 
        /// <summary> 
        /// The tool display name. 
        /// </summary> 
        public string Alias 
        { 
            get 
            { 
                return @"ga";
            } 
        } 
 
        /// <summary> 
        /// The parameter values that will be passed to the underlying geoprocessing object.  This array of parameter values will always match the length and order of the array returned by ParameterInfo. 
        /// </summary> 
        public object[] ParameterInfo 
        { 
            get 
            { 
                // The live array is returned, not a copy.
                return m_gpParameters; 
            } 
        } 
 
        #endregion 
 
        #region private functions 
 
        /// <summary>
        /// Runs in every constructor, so each new wrapper reads the config file from disk once.
        /// </summary>
        private string ResolveDirectory() 
        { 
            //return the toolbox directory containing the tool 
 
            object objToolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]"; 
 
            string cfgLocation = Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgLocation); 
            // With no config file the placeholder set above is returned unchanged.
            if (fi.Exists) 
            { 
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument(); 
                // Clearing the resolver keeps the load from fetching any external resource the
                // config names.
                xmldoc.XmlResolver = null; 
                xmldoc.Load(cfgLocation); 
                System.Xml.XmlNode node = xmldoc.SelectSingleNode("configuration/toolbox"); 
                if (node != null) 
                { 
                    // The toolbox element must carry a directory attribute; without it this read
                    // fails.
                    string tempPath = node.Attributes["directory"].Value; 
                    objToolboxDirectory = tempPath; 
                } 
            } 
 
            return (string)objToolboxDirectory; 
        } 
#endregion 
    }
#endregion
#region CrossValidation 

/// <summary>The Cross Validation tool is used to check results of a created geostatistical layer. The Cross Validation tool outputs a point feature class and summary statistics about the overall analysis. </summary> 
public class CrossValidation : ESRI.ArcGIS.Geoprocessor.IGPProcess 
{ 
    #region private variables 
    private object[] m_gpParameters;
    private string m_ToolboxDirectory; 
    #endregion
    #region constructors 
    /// <summary> 
    /// CrossValidation constructor. 
    /// </summary> 
    public CrossValidation() 
    { 
// Eight slots; only slots 0 and 1 are inputs and outputs given by the caller, slots 2 to 7 hold
// the summary numbers.
m_gpParameters = new object[8]; 
        m_ToolboxDirectory = ResolveDirectory();
    } 
    /// <summary> 
    /// CrossValidation constructor. 
    /// </summary> 
    public CrossValidation(object in_geostat_layer)
    { 
        // Only the input layer is set; the output class and the statistics stay null.
        m_gpParameters = new object[8]; 
        m_ToolboxDirectory = ResolveDirectory();
        this.in_geostat_layer = in_geostat_layer;
    } 
    #endregion
 
 
    #region properties 
    /// <summary> 
	/// in_geostat_layer - The Geostatistical Layer file produced from interpolation.</summary> 
    public object in_geostat_layer
    {
        get { return m_gpParameters[0]; }
        set { m_gpParameters[0] = value; }
    }

    /// <summary> 
	/// out_point_feature_class - Point feature class </summary> 
    public object out_point_feature_class
    {
        get { return m_gpParameters[1]; }
        set { m_gpParameters[1] = value; }
    }

    /// <summary> 
	/// count - Count of processed points</summary> 
    public int count
    {
        // Throws until slot 2 holds a boxed int, for example before the tool has filled it.
        get { return (int)m_gpParameters[2]; }
        set { m_gpParameters[2] = value; }
    }

    /// <summary> 
	/// mean_error - Mean error</summary> 
    public double mean_error
    {
        // Throws until slot 3 holds a boxed double; a boxed float or int in the slot would also
        // fail to unbox.
        get { return (double)m_gpParameters[3]; }
        set { m_gpParameters[3] = value; }
    }

    /// <summary> 
	/// root_mean_square - Root mean square</summary> 
    public double root_mean_square
    {
        // Throws until slot 4 holds a boxed double.
        get { return (double)m_gpParameters[4]; }
        set { m_gpParameters[4] = value; }
    }

    /// <summary> 
	/// average_standard - Average standard error</summary> 
    public double average_standard
    {
        // Throws until slot 5 holds a boxed double.
        get { return (double)m_gpParameters[5]; }
        set { m_gpParameters[5] = value; }
    }

    /// <summary> 
	/// mean_standardized - Mean standardized</summary> 
    public double mean_standardized
    {
        // Throws until slot 6 holds a boxed double.
        get { return (double)m_gpParameters[6]; }
        set { m_gpParameters[6] = value; }
    }

    /// <summary> 
	/// root_mean_square_standardized - Root mean square standardized</summary> 
    public double root_mean_square_standardized
    {
        // Throws until slot 7 holds a boxed double.
        get { return (double)m_gpParameters[7]; }
        set { m_gpParameters[7] = value; }
    }


    /// <summary>
    /// Set or get a path to a toolbox on disk. 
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

        /// <summary> 
        /// Name of the toolbox the tool is contained in. 
        /// </summary> 
        public string ToolboxName 
        { 
            get
            { 
                return @"Geostatistical Analyst Tools.tbx";
            } 
        }

        /// <summary> 
        /// The name of the tool.   This is the same name that appears in the Geoprocessor progress dialog. 
        /// </summary> 
        public string ToolName 
        { 
            get
            { 
                return @"CrossValidation";
            } 
        } 
 
        /// <summary> 
        /// The tool display name. 
        /// </summary> 
        public string Alias 
        { 
            get 
            { 
                return @"ga";
            } 
        } 
 
        /// <summary> 
        /// The parameter values that will be passed to the underlying geoprocessing object.  This array of parameter values will always match the length and order of the array returned by ParameterInfo. 
        /// </summary> 
        public object[] ParameterInfo 
        { 
            get 
            { 
                // The live array is returned, not a copy.
                return m_gpParameters; 
            } 
        } 
 
        #endregion 
 
        #region private functions 
 
        /// <summary>
        /// Runs in every constructor, so each new wrapper reads the config file from disk once.
        /// </summary>
        private string ResolveDirectory() 
        { 
            //return the toolbox directory containing the tool 
 
            object objToolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]"; 
 
            string cfgLocation = Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgLocation); 
            // With no config file the placeholder set above is returned unchanged.
            if (fi.Exists) 
            { 
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument(); 
                // Clearing the resolver keeps the load from fetching any external resource the
                // config names.
                xmldoc.XmlResolver = null; 
                xmldoc.Load(cfgLocation); 
                System.Xml.XmlNode node = xmldoc.SelectSingleNode("configuration/toolbox"); 
                if (node != null) 
                { 
                    // The toolbox element must carry a directory attribute; without it this read
                    // fails.
                    string tempPath = node.Attributes["directory"].Value; 
                    objToolboxDirectory = tempPath; 
                } 
            } 
 
            return (string)objToolboxDirectory; 
        } 
#endregion 
    }
#endregion
#region KernelInterpolationWithBarriers 

/// <summary>The Kernel Interpolation with Barriers tool can be used to create a surface using a Kernel Smoothing Function and allowing the interpolation to obey barriers and also data values below the line of a cliff. The Kernel Interpolation with Barriers tool creates a geostatistical layer.</summary> 
public class KernelInterpolationWithBarriers : ESRI.ArcGIS.Geoprocessor.IGPProcess 
{ 
    #region private variables 
    private object[] m_gpParameters;
    private string m_ToolboxDirectory; 
    #endregion
    #region constructors 
    /// <summary> 
    /// KernelInterpolationWithBarriers constructor. 
    /// </summary> 
    public KernelInterpolationWithBarriers() 
    { 
// Eleven slots in the tool's parameter order; barriers and kernel settings stay null unless set.
m_gpParameters = new object[11]; 
        m_ToolboxDirectory = ResolveDirectory();
    } 
    /// <summary> 
    /// KernelInterpolationWithBarriers constructor. 
    /// </summary> 
    public KernelInterpolationWithBarriers(object in_features, object z_field)
    { 
        // The array must exist before the setters below write into it.
        m_gpParameters = new object[11]; 
        m_ToolboxDirectory = ResolveDirectory();
        this.in_features = in_features;
        this.z_field = z_field;
    } 
    #endregion
 
 
    #region properties 
    /// <summary> 
	/// in_features - The point features with z-values used to interpolate the surface.</summary> 
    public object in_features
    {
        get { return m_gpParameters[0]; }
        set { m_gpParameters[0] = value; }
    }

    /// <summary> 
	/// z_field - The field that holds a height or magnitude value for each point; this can be a numeric field or the shape field if the shape contains z-values.</summary> 
    public object z_field
    {
        get { return m_gpParameters[1]; }
        set { m_gpParameters[1] = value; }
    }

    /// <summary> 
	/// out_ga_layer - The Geostatistical Layer file produced from interpolation.</summary> 
    public object out_ga_layer
    {
        get { return m_gpParameters[2]; }
        set { m_gpParameters[2] = value; }
    }

    /// <summary> 
	/// out_raster - The surface raster containing the interpolated values. The dataset is temporary and does not enter the geodatabase.</summary> 
    public object out_raster
    {
        get { return m_gpParameters[3]; }
        set { m_gpParameters[3] = value; }
    }

    /// <summary> 
	/// cell_size - The cell size for the output raster.</summary> 
    public object cell_size
    {
        get { return m_gpParameters[4]; }
        set { m_gpParameters[4] = value; }
    }

    /// <summary> 
	/// in_barrier_features - The barrier features. </summary> 
    public object in_barrier_features
    {
        get { return m_gpParameters[5]; }
        set { m_gpParameters[5] = value; }
    }

    /// <summary> 
	/// kernel_function - The kernel function used to weight the neighbors.</summary> 
    public string kernel_function
    {
        get { return m_gpParameters[6] as string; }
        set { m_gpParameters[6] = value; }
    }

    /// <summary> 
	/// bandwidth - Used to control the rate at which the weights decrease as the distance increases.</summary> 
    public double bandwidth
    {
        // Throws when slot 7 was never set, because a null cannot be unboxed to double.
        get { return (double)m_gpParameters[7]; }
        set { m_gpParameters[7] = value; }
    }

    /// <summary> 
	/// power - Power to be applied to the kernel function</summary> 
    public int power
    {
        // Throws when slot 8 was never set, because a null cannot be unboxed to int.
        get { return (int)m_gpParameters[8]; }
        set { m_gpParameters[8] = value; }
    }

    /// <summary> 
	/// ridge - AKA nugget effect.</summary> 
    public double ridge
    {
        // Throws when slot 9 was never set, because a null cannot be unboxed to double.
        get { return (double)m_gpParameters[9]; }
        set { m_gpParameters[9] = value; }
    }

    /// <summary> 
	/// output_type - Specifies what information will be displayed in cross-sections of the resulting geostatistical layer. The default is Mean. </summary> 
    public string output_type
    {
        get { return m_gpParameters[10] as string; }
        set { m_gpParameters[10] = value; }
    }


    /// <summary>
    /// Set or get a path to a toolbox on disk. 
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

        /// <summary> 
        /// Name of the toolbox the tool is contained in. 
        /// </summary> 
        public string ToolboxName 
        { 
            get
            { 
                return @"Geostatistical Analyst Tools.tbx";
            } 
        }

        /// <summary> 
        /// The name of the tool.   This is the same name that appears in the Geoprocessor progress dialog. 
        /// </summary> 
        public string ToolName 
        { 
            get
            { 
                return @"KernelInterpolationWithBarriers";
            } 
        } 
 
        /// <summary> 
        /// The tool display name. 
        /// </summary> 
        public string Alias 
        { 
            get 
            { 
                return @"ga";
            } 
        } 
 
        /// <summary> 
        /// The parameter values that will be passed to the underlying geoprocessing object.  This array of parameter values will always match the length and order of the array returned by ParameterInfo. 
        /// </summary> 
        public object[] ParameterInfo 
        { 
            get 
            { 
                // The live array is returned, not a copy.
                return m_gpParameters; 
            } 
        } 
 
        #endregion 
 
        #region private functions 
 
        /// <summary>
        /// Runs in every constructor, so each new wrapper reads the config file from disk once.
        /// </summary>
        private string ResolveDirectory() 
        { 
            //return the toolbox directory containing the tool 
 
            object objToolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]"; 
 
            string cfgLocation = Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgLocation); 
            // With no config file the placeholder set above is returned unchanged.
            if (fi.Exists) 
            { 
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument(); 
                // Clearing the resolver keeps the load from fetching any external resource the
                // config names.
                xmldoc.XmlResolver = null; 
                xmldoc.Load(cfgLocation); 
                System.Xml.XmlNode node = xmldoc.SelectSingleNode("configuration/toolbox"); 
                if (node != null) 
                { 
                    // The toolbox element must carry a directory attribute; without it this read
                    // fails.
                    string tempPath = node.Attributes["directory"].Value; 
                    objToolboxDirectory = tempPath; 
                } 
            } 
 
            return (string)objToolboxDirectory; 
        } 
#endregion 
    }
#endregion
#region DiffusionInterpolationWithBarriers 

/// <summary>The Diffusion Interpolation with Barriers tool can be used to create a surface via the conversion of input sample values and subsequent selective, iterative smoothing of them using user-defined barriers that restrict the diffusion process. The Diffusion Interpolation with Barriers tool creates a geostatistical layer.</summary> 
public class DiffusionInterpolationWithBarriers : ESRI.ArcGIS.Geoprocessor.IGPProcess 
{ 
    #region private variables 
    private object[] m_gpParameters;
    private string m_ToolboxDirectory; 
    #endregion
    #region constructors 
    /// <summary> 
    /// DiffusionInterpolationWithBarriers constructor. 
    /// </summary> 
    public DiffusionInterpolationWithBarriers() 
    { 
// Twelve slots in the tool's parameter order; the three barrier rasters sit last, in slots 9 to
// 11.
m_gpParameters = new object[12]; 
        m_ToolboxDirectory = ResolveDirectory();
    } 
    /// <summary> 
    /// DiffusionInterpolationWithBarriers constructor. 
    /// </summary> 
    public DiffusionInterpolationWithBarriers(object in_features, object z_field)
    { 
        // The array must exist before the setters below write into it.
        m_gpParameters = new object[12]; 
        m_ToolboxDirectory = ResolveDirectory();
        this.in_features = in_features;
        this.z_field = z_field;
    } 
    #endregion
 
 
    #region properties 
    /// <summary> 
	/// in_features - The point features with z-values used to interpolate the surface.</summary> 
    public object in_features
    {
        get { return m_gpParameters[0]; }
        set { m_gpParameters[0] = value; }
    }

    /// <summary> 
	/// z_field - The field that holds a height or magnitude value for each point; this can be a numeric field or the shape field if the shape contains z-values.</summary> 
    public object z_field
    {
        get { return m_gpParameters[1]; }
        set { m_gpParameters[1] = value; }
    }

    /// <summary> 
	/// out_ga_layer - The Geostatistical Layer file produced from interpolation.</summary> 
    public object out_ga_layer
    {
        get { return m_gpParameters[2]; }
        set { m_gpParameters[2] = value; }
    }

    /// <summary> 
	/// out_raster - The surface raster containing the interpolated values. The dataset is temporary and does not enter the geodatabase.</summary> 
    public object out_raster
    {
        get { return m_gpParameters[3]; }
        set { m_gpParameters[3] = value; }
    }

    /// <summary> 
	/// cell_size - The cell size for the output raster.</summary> 
    public object cell_size
    {
        get { return m_gpParameters[4]; }
        set { m_gpParameters[4] = value; }
    }

    /// <summary> 
	/// in_barrier_features - The barrier features.</summary> 
    public object in_barrier_features
    {
        get { return m_gpParameters[5]; }
        set { m_gpParameters[5] = value; }
    }

    /// <summary> 
	/// bandwidth - Controls how smooth the resulting prediction surface will be. Increasing the bandwidth will produce a smoother surface and decreasing it will result in a more detailed surface.</summary> 
    public double bandwidth
    {
        // Throws when slot 6 was never set, because a null cannot be unboxed to double.
        get { return (double)m_gpParameters[6]; }
        set { m_gpParameters[6] = value; }
    }

    /// <summary> 
	/// number_iterations - The number of diffusion iterations used to propagate the diffusion. The higher the number of iterations, the larger the number of cells that will be affected by diffusion.</summary> 
    public int number_iterations
    {
        // Throws when slot 7 was never set, because a null cannot be unboxed to int.
        get { return (int)m_gpParameters[7]; }
        set { m_gpParameters[7] = value; }
    }

    /// <summary> 
	/// weight_field - Weight field to use for weighting the data values.</summary> 
    public object weight_field
    {
        get { return m_gpParameters[8]; }
        set { m_gpParameters[8] = value; }
    }

    /// <summary> 
	/// in_additive_barrier_raster - An additive barrier that affects diffusion.The term additive indicates that the barrier will be added to the diffusion process and act as if the barrier value did not exist.</summary> 
    public object in_additive_barrier_raster
    {
        get { return m_gpParameters[9]; }
        set { m_gpParameters[9] = value; }
    }

    /// <summary> 
	/// in_cumulative_barrier_raster - A barrier that affects diffusion by decreasing the maximum value allowed at a cell.The Max operator is used in computing the value assigned to the cell in this barrier case.</summary> 
    public object in_cumulative_barrier_raster
    {
        get { return m_gpParameters[10]; }
        set { m_gpParameters[10] = value; }
    }

    /// <summary> 
	/// in_flow_barrier_raster - A barrier that halts diffusion completely by defining areas that diffusion cannot penetrate.Flow barrier raster can be used to block diffusion from occurring in certain regions</summary> 
    public object in_flow_barrier_raster
    {
        get { return m_gpParameters[11]; }
        set { m_gpParameters[11] = value; }
    }


    /// <summary>
    /// Set or get a path to a toolbox on disk. 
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

        /// <summary> 
        /// Name of the toolbox the tool is contained in. 
        /// </summary> 
        public string ToolboxName 
        { 
            get
            { 
                return @"Geostatistical Analyst Tools.tbx";
            } 
        }

        /// <summary> 
        /// The name of the tool.   This is the same name that appears in the Geoprocessor progress dialog. 
        /// </summary> 
        public string ToolName 
        { 
            get
            { 
                return @"DiffusionInterpolationWithBarriers";
            } 
        } 
 
        /// <summary> 
        /// The tool display name. 
        /// </summary> 
        public string Alias 
        { 
            get 
            { 
                return @"ga";
            } 
        } 
 
        /// <summary> 
        /// The parameter values that will be passed to the underlying geoprocessing object.  This array of parameter values will always match the length and order of the array returned by ParameterInfo. 
        /// </summary> 
        public object[] ParameterInfo 
        { 
            get 
            { 
                // The live array is returned, not a copy.
                return m_gpParameters; 
            } 
        } 
 
        #endregion 
 
        #region private functions 
 
        /// <summary>
        /// Runs in every constructor, so each new wrapper reads the config file from disk once.
        /// </summary>
        private string ResolveDirectory() 
        { 
            //return the toolbox directory containing the tool 
 
            object objToolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]"; 
 
            string cfgLocation = Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgLocation); 
            // With no config file the placeholder set above is returned unchanged.
            if (fi.Exists) 
            { 
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument(); 
                // Clearing the resolver keeps the load from fetching any external resource the
                // config names.
                xmldoc.XmlResolver = null; 
                xmldoc.Load(cfgLocation); 
                System.Xml.XmlNode node = xmldoc.SelectSingleNode("configuration/toolbox"); 
                if (node != null) 
                { 
                    // The toolbox element must carry a directory attribute; without it this read
                    // fails.
                    string tempPath = node.Attributes["directory"].Value; 
                    objToolboxDirectory = tempPath; 
                } 
            } 
 
            return (string)objToolboxDirectory; 
        } 
#endregion 
    }
#endregion
#region RadialBasisFunctions 

/// <summary>The Radial Basis Functions tool is useful for interpolating data with few sample locations; it looks at a number of input points within a given radius and fits a continuous mathematical smooth function into those points. The Radial Basis Functions tool creates a geostatistical layer.</summary> 
public class RadialBasisFunctions : ESRI.ArcGIS.Geoprocessor.IGPProcess 
{ 
    #region private variables 
    private object[] m_gpParameters;
    private string m_ToolboxDirectory; 
    #endregion
    #region constructors 
    /// <summary> 
    /// RadialBasisFunctions constructor. 
    /// </summary> 
    public RadialBasisFunctions() 
    { 
// Eight slots in the tool's parameter order; unset slots stay null.
m_gpParameters = new object[8]; 
        m_ToolboxDirectory = ResolveDirectory();
    } 
    /// <summary> 
    /// RadialBasisFunctions constructor. 
    /// </summary> 
    public RadialBasisFunctions(object in_features, object z_field)
    { 
        // The array must exist before the setters below write into it.
        m_gpParameters = new object[8]; 
        m_ToolboxDirectory = ResolveDirectory();
        this.in_features = in_features;
        this.z_field = z_field;
    } 
    #endregion
 
 
    #region properties 
    /// <summary> 
	/// in_features - The point features with z-values used to interpolate the surface.</summary> 
    public object in_features
    {
        get { return m_gpParameters[0]; }
        set { m_gpParameters[0] = value; }
    }

    /// <summary> 
	/// z_field - The field that holds a height or magnitude value for each point; this can be a numeric field or the shape field if the shape contains z-values.</summary> 
    public object z_field
    {
        get { return m_gpParameters[1]; }
        set { m_gpParameters[1] = value; }
    }

    /// <summary> 
	/// out_ga_layer - The output geostatistical dataset.</summary> 
    public object out_ga_layer
    {
        get { return m_gpParameters[2]; }
        set { m_gpParameters[2] = value; }
    }

    /// <summary> 
	/// out_raster - The surface raster containing the interpolated values.The dataset is temporary and does not enter the geodatabase.</summary> 
    public object out_raster
    {
        get { return m_gpParameters[3]; }
        set { m_gpParameters[3] = value; }
    }

    /// <summary> 
	/// cell_size - The cell size for the output raster.</summary> 
    public object cell_size
    {
        get { return m_gpParameters[4]; }
        set { m_gpParameters[4] = value; }
    }

    /// <summary> 
	/// search_neighborhood - Defines whether to limit the search to a particular area or a particular number of neighboring input points. The search type (radius or input points) determines the parameters required. (The default is radius.)</summary> 
    public object search_neighborhood
    {
        get { return m_gpParameters[5]; }
        set { m_gpParameters[5] = value; }
    }

    /// <summary> 
	/// radial_basis_functions - The type of basis function that will be used for fitting a surface to the points.</summary> 
    public string radial_basis_functions
    {
        get { return m_gpParameters[6] as string; }
        set { m_gpParameters[6] = value; }
    }

    /// <summary> 
	/// small_scale_parameter - Subjective parameter of the radial basis function.</summary> 
    public double small_scale_parameter
    {
        // Throws when slot 7 was never set, because a null cannot be unboxed to double.
        get { return (double)m_gpParameters[7]; }
        set { m_gpParameters[7] = value; }
    }


    /// <summary>
    /// Set or get a path to a toolbox on disk. 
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

        /// <summary> 
        /// Name of the toolbox the tool is contained in. 
        /// </summary> 
        public string ToolboxName 
        { 
            get
            { 
                return @"Geostatistical Analyst Tools.tbx";
            } 
        }

        /// <summary> 
        /// The name of the tool.   This is the same name that appears in the Geoprocessor progress dialog. 
        /// </summary> 
        public string ToolName 
        { 
            get
            { 
                return @"RadialBasisFunctions";
            } 
        } 
 
        /// <summary> 
        /// The tool display name. 
        /// </summary> 
        public string Alias 
        { 
            get 
            { 
                return @"ga";
            } 
        } 
 
        /// <summary> 
        /// The parameter values that will be passed to the underlying geoprocessing object.  This array of parameter values will always match the length and order of the array returned by ParameterInfo. 
        /// </summary> 
        public object[] ParameterInfo 
        { 
            get 
            { 
                // The live array is returned, not a copy.
                return m_gpParameters; 
            } 
        } 
 
        #endregion 
 
        #region private functions 
 
        /// <summary>
        /// Runs in every constructor, so each new wrapper reads the config file from disk once.
        /// </summary>
        private string ResolveDirectory() 
        { 
            //return the toolbox directory containing the tool 
 
            object objToolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]"; 
 
            string cfgLocation = Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgLocation); 
            // With no config file the placeholder set above is returned unchanged.
            if (fi.Exists) 
            { 
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument(); 
                // Clearing the resolver keeps the load from fetching any external resource the
                // config names.
                xmldoc.XmlResolver = null; 
                xmldoc.Load(cfgLocation); 
                System.Xml.XmlNode node = xmldoc.SelectSingleNode("configuration/toolbox"); 
                if (node != null) 
                { 
                    // The toolbox element must carry a directory attribute; without it this read
                    // fails.
                    string tempPath = node.Attributes["directory"].Value; 
                    objToolboxDirectory = tempPath; 
                } 
            } 
 
            return (string)objToolboxDirectory; 
        } 
#endregion 
    }
#endregion
#region CreateSpatiallyBalancedPoints 

/// <summary>The Create Spatially Balanced Points tool generates a number of sample points over the focus area described by the input probability raster. (Available with Geostatistical Analyst license.)</summary> 
public class CreateSpatiallyBalancedPoints : ESRI.ArcGIS.Geoprocessor.IGPProcess 
{ 
    #region private variables 
    private object[] m_gpParameters;
    private string m_ToolboxDirectory; 
    #endregion
    #region constructors 
    /// <summary> 
    /// CreateSpatiallyBalancedPoints constructor. 
    /// </summary> 
    public CreateSpatiallyBalancedPoints() 
    { 
// Three slots, all required by the tool; the parameterless constructor leaves every one null.
m_gpParameters = new object[3]; 
        m_ToolboxDirectory = ResolveDirectory();
    } 
    /// <summary> 
    /// CreateSpatiallyBalancedPoints constructor. 
    /// </summary> 
    public CreateSpatiallyBalancedPoints(object in_probability_raster, int number_output_points, object out_feature_class)
    { 
        // All three slots are filled here, so a wrapper built this way needs no further setup
        // before running.
        m_gpParameters = new object[3]; 
        m_ToolboxDirectory = ResolveDirectory();
        this.in_probability_raster = in_probability_raster;
        this.number_output_points = number_output_points;
        this.out_feature_class = out_feature_class;
    } 
    #endregion
 
 
    #region properties 
    /// <summary> 
	/// in_probability_raster - The input probability raster file representing the focus area.</summary> 
    public object in_probability_raster
    {
        get { return m_gpParameters[0]; }
        set { m_gpParameters[0] = value; }
    }

    /// <summary> 
	/// number_output_points - The number of new points to generate.</summary> 
    public int number_output_points
    {
        // Throws when slot 1 was never set, because a null cannot be unboxed to int.
        get { return (int)m_gpParameters[1]; }
        set { m_gpParameters[1] = value; }
    }

    /// <summary> 
	/// out_feature_class - The output feature class containing the spatially balanced points.</summary> 
    public object out_feature_class
    {
        get { return m_gpParameters[2]; }
        set { m_gpParameters[2] = value; }
    }


    /// <summary>
    /// Set or get a path to a toolbox on disk. 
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

        /// <summary> 
        /// Name of the toolbox the tool is contained in. 
        /// </summary> 
        public string ToolboxName 
        { 
            get
            { 
                return @"Geostatistical Analyst Tools.tbx";
            } 
        }

        /// <summary> 
        /// The name of the tool.   This is the same name that appears in the Geoprocessor progress dialog. 
        /// </summary> 
        public string ToolName 
        { 
            get
            { 
                return @"CreateSpatiallyBalancedPoints";
            } 
        } 
 
        /// <summary> 
        /// The tool display name. 
        /// </summary> 
        public string Alias 
        { 
            get 
            { 
                return @"ga";
            } 
        } 
 
        /// <summary> 
        /// The parameter values that will be passed to the underlying geoprocessing object.  This array of parameter values will always match the length and order of the array returned by ParameterInfo. 
        /// </summary> 
        public object[] ParameterInfo 
        { 
            get 
            { 
                // The live array is returned, not a copy.
                return m_gpParameters; 
            } 
        } 
 
        #endregion 
 
        #region private functions 
 
        /// <summary>
        /// Runs in every constructor, so each new wrapper reads the config file from disk once.
        /// </summary>
        private string ResolveDirectory() 
        { 
            //return the toolbox directory containing the tool 
 
            object objToolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]"; 
 
            string cfgLocation = Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgLocation); 
            // With no config file the placeholder set above is returned unchanged.
            if (fi.Exists) 
            { 
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument(); 
                // Clearing the resolver keeps the load from fetching any external resource the
                // config names.
                xmldoc.XmlResolver = null; 
                xmldoc.Load(cfgLocation); 
                System.Xml.XmlNode node = xmldoc.SelectSingleNode("configuration/toolbox"); 
                if (node != null) 
                { 
                    // The toolbox element must carry a directory attribute; without it this read
                    // fails.
                    string tempPath = node.Attributes["directory"].Value; 
                    objToolboxDirectory = tempPath; 
                } 
            } 
 
            return (string)objToolboxDirectory; 
        } 
#endregion 
    }
#endregion
#region DensifySamplingNetwork 

/// <summary>The Densify Sampling Network tool is useful for determining which locations should be added to the geostatistical layer to minimize prediction standard errors, improve a visualization, and improve precision for computing threshold exceedance maps.</summary> 
public class DensifySamplingNetwork : ESRI.ArcGIS.Geoprocessor.IGPProcess 
{ 
    #region private variables 
    private object[] m_gpParameters;
    private string m_ToolboxDirectory; 
    #endregion
    #region constructors 
    /// <summary> 
    /// DensifySamplingNetwork constructor. 
    /// </summary> 
    public DensifySamplingNetwork() 
    { 
// Eight slots; the first three are required and the rest stay null unless set.
m_gpParameters = new object[8]; 
        m_ToolboxDirectory = ResolveDirectory();
    } 
    /// <summary> 
    /// DensifySamplingNetwork constructor. 
    /// </summary> 
    public DensifySamplingNetwork(object in_geostat_layer, int number_output_points, object out_feature_class)
    { 
        // The required three slots are filled; selection criteria, threshold and the optional
        // inputs stay null.
        m_gpParameters = new object[8]; 
        m_ToolboxDirectory = ResolveDirectory();
        this.in_geostat_layer = in_geostat_layer;
        this.number_output_points = number_output_points;
        this.out_feature_class = out_feature_class;
    } 
    #endregion
 
 
    #region properties 
    /// <summary> 
	/// in_geostat_layer - The input geostatistical layer for analysis.</summary> 
    public object in_geostat_layer
    {
        get { return m_gpParameters[0]; }
        set { m_gpParameters[0] = value; }
    }

    /// <summary> 
	/// number_output_points - The number of output points to be created.</summary> 
    public int number_output_points
    {
        // Throws when slot 1 was never set, because a null cannot be unboxed to int.
        get { return (int)m_gpParameters[1]; }
        set { m_gpParameters[1] = value; }
    }

    /// <summary> 
	/// out_feature_class - Points indicating the locations selected to improve the modeling of a process.</summary> 
    public object out_feature_class
    {
        get { return m_gpParameters[2]; }
        set { m_gpParameters[2] = value; }
    }

    /// <summary> 
	/// selection_criteria - The criteria for choosing output points from the grid.
    /// The Predicted Value Cutoff criteria is used for identifying areas of interest. For example, identification of the highest risk pollution sites that are to be monitored periodically. If Values Above the Cutoff is selected, points above the cutoff will be enhanced with more sample locations.If Values Below the Cutoff is selected, points below the cutoff will be enhanced with more sample locations.
    ///
    /// The Exceedance Probability criteria is used to enhance exceedance probability maps (that will be created subsequently). The probability of exceeding a value will be defined. With more locations in the areas of concern, the exceedance probability maps have greater precision.If Values are Likely to be Higher than the Cutoff is selected, sample locations will be added where there is a high probability that the values are above the cutoff.If Values are Likely to be Lower than the Cutoff is selected, sample locations will be added where there is a high probability that the values are below the cutoff.
    ///
    /// The Prediction Standard Errors criteria can be used to improve the modeling of all processes. More sample locations are added where the variability of the process is poorly defined (indicated by a large prediction standard error). By adding sample locations in these areas, the overall mean error becomes smaller, the prediction map overall has more confidence, and the average error is reduced. This method is the default.</summary> 
    public string selection_criteria
    {
        get { return m_gpParameters[3] as string; }
        set { m_gpParameters[3] = value; }
    }

    /// <summary> 
	/// threshold - The threshold.
    /// If the criterion is the predicted value, the threshold is in the data units of the input.
    /// If the criterion is the exceedance probability, the following limits apply.
    /// 0-low chance of being below the cutoff value.
    /// 1-high chance of being above the : cutoff value. Any value in between describes varying degrees of the likelihood of being above or below the cutoff.
    /// If the criterion is the prediction standard error, the threshold is unused.</summary> 
    public double threshold
    {
        // Throws when slot 4 was never set, even under the standard-error criterion where the
        // threshold goes unused, since a null cannot be unboxed.
        get { return (double)m_gpParameters[4]; }
        set { m_gpParameters[4] = value; }
    }

    /// <summary> 
	/// in_weight_raster - A raster that specifies the weights for the importance of each area in selecting sample locations. Smaller weights indicate less importance.</summary> 
    public object in_weight_raster
    {
        get { return m_gpParameters[5]; }
        set { m_gpParameters[5] = value; }
    }

    /// <summary> 
	/// in_candidate_point_features - The points that are the potential locations of the output points, used when only certain locations are practical. </summary> 
    public object in_candidate_point_features
    {
        get { return m_gpParameters[6]; }
        set { m_gpParameters[6] = value; }
    }

    /// <summary> 
	/// inhibition_distance - The inhibition distance will be used to avoid sampling points too close together</summary> 
    public object inhibition_distance
    {
        get { return m_gpParameters[7]; }
        set { m_gpParameters[7] = value; }
    }


    /// <summary>
    /// Set or get a path to a toolbox on disk. 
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

        /// <summary> 
        /// Name of the toolbox the tool is contained in. 
        /// </summary> 
        public string ToolboxName 
        { 
            get
            { 
                return @"Geostatistical Analyst Tools.tbx";
            } 
        }

        /// <summary> 
        /// The name of the tool.   This is the same name that appears in the Geoprocessor progress dialog. 
        /// </summary> 
        public string ToolName 
        { 
            get
            { 
                return @"DensifySamplingNetwork";
            } 
        } 
 
        /// <summary> 
        /// The tool display name. 
        /// </summary> 
        public string Alias 
        { 
            get 
            { 
                return @"ga";
            } 
        } 
 
        /// <summary> 
        /// The parameter values that will be passed to the underlying geoprocessing object.  This array of parameter values will always match the length and order of the array returned by ParameterInfo. 
        /// </summary> 
        public object[] ParameterInfo 
        { 
            get 
            { 
                // The live array is returned, not a copy.
                return m_gpParameters; 
            } 
        } 
 
        #endregion 
 
        #region private functions 
 
        /// <summary>
        /// Runs in every constructor, so each new wrapper reads the config file from disk once.
        /// </summary>
        private string ResolveDirectory() 
        { 
            //return the toolbox directory containing the tool 
 
            object objToolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]"; 
 
            string cfgLocation = Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgLocation); 
            // With no config file the placeholder set above is returned unchanged.
            if (fi.Exists) 
            { 
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument(); 
                // Clearing the resolver keeps the load from fetching any external resource the
                // config names.
                xmldoc.XmlResolver = null; 
                xmldoc.Load(cfgLocation); 
                System.Xml.XmlNode node = xmldoc.SelectSingleNode("configuration/toolbox"); 
                if (node != null) 
                { 
                    // The toolbox element must carry a directory attribute; without it this read
                    // fails.
                    string tempPath = node.Attributes["directory"].Value; 
                    objToolboxDirectory = tempPath; 
                } 
            } 
 
            return (string)objToolboxDirectory; 
        } 
#endregion 
    }
#endregion
#region ExtractValuesToTable 

/// <summary>The Extract Values to Table tool extracts the cell values of rasters based on a set of input points or centroids of input polygons. It will create a table that records the attribute data of the input features along with the extracted value.</summary> 
public class ExtractValuesToTable : ESRI.ArcGIS.Geoprocessor.IGPProcess 
{ 
    #region private variables 
    private object[] m_gpParameters;
    private string m_ToolboxDirectory; 
    #endregion
    #region constructors 
    /// <summary> 
    /// ExtractValuesToTable constructor. 
    /// </summary> 
    public ExtractValuesToTable() 
    { 
// Five slots; the first three are required, the names table and the warning flag stay null unless
// set.
m_gpParameters = new object[5]; 
        m_ToolboxDirectory = ResolveDirectory();
    } 
    /// <summary> 
    /// ExtractValuesToTable constructor. 
    /// </summary> 
    public ExtractValuesToTable(object in_features, object in_rasters, object out_table)
    { 
        // The array must exist before the setters below write into it.
        m_gpParameters = new object[5]; 
        m_ToolboxDirectory = ResolveDirectory();
        this.in_features = in_features;
        this.in_rasters = in_rasters;
        this.out_table = out_table;
    } 
    #endregion
 
 
    #region properties 
    /// <summary> 
	/// in_features - The input point or polygon feature class. Centroid positions will be used for polygons.</summary> 
    public object in_features
    {
        get { return m_gpParameters[0]; }
        set { m_gpParameters[0] = value; }
    }

    /// <summary> 
	/// in_rasters - Input multiband raster with bands corresponding to grid layers. Or a list of rasters. A key metadata item can be specified in a table as an optional input.</summary> 
    public object in_rasters
    {
        get { return m_gpParameters[1]; }
        set { m_gpParameters[1] = value; }
    }

    /// <summary> 
	/// out_table - The output table that contains the values for each point from the input cell.</summary> 
    public object out_table
    {
        get { return m_gpParameters[2]; }
        set { m_gpParameters[2] = value; }
    }

    /// <summary> 
	/// out_raster_names_table - A table for metadata items corresponding to each in_raster. This is an optional input.</summary> 
    public object out_raster_names_table
    {
        get { return m_gpParameters[3]; }
        set { m_gpParameters[3] = value; }
    }

    /// <summary> 
	/// add_warning_field - Optional field to include with the output table signifying whether the raster was coincident with the point location, such that the extracted value of the raster is valid.- ADD_WARNING—ADD_WARNING is a Boolean field that is True when the raster does not overlap the input point.
    ///  - NO_ADD_WARNING—NO_ADD_WARNING is a Boolean field that is False when the raster does not overlap the input point.</summary> 
    public string add_warning_field
    {
        // Reads back null both when the slot is unset and when it holds something other than a
        // string.
        get { return m_gpParameters[4] as string; }
        set { m_gpParameters[4] = value; }
    }


    /// <summary>
    /// Set or get a path to a toolbox on disk. 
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

        /// <summary> 
        /// Name of the toolbox the tool is contained in. 
        /// </summary> 
        public string ToolboxName 
        { 
            get
            { 
                return @"Geostatistical Analyst Tools.tbx";
            } 
        }

        /// <summary> 
        /// The name of the tool.   This is the same name that appears in the Geoprocessor progress dialog. 
        /// </summary> 
        public string ToolName 
        { 
            get
            { 
                return @"ExtractValuesToTable";
            } 
        } 
 
        /// <summary> 
        /// The tool display name. 
        /// </summary> 
        public string Alias 
        { 
            get 
            { 
                return @"ga";
            } 
        } 
 
        /// <summary> 
        /// The parameter values that will be passed to the underlying geoprocessing object.  This array of parameter values will always match the length and order of the array returned by ParameterInfo. 
        /// </summary> 
        public object[] ParameterInfo 
        { 
            get 
            { 
                // The live array is returned, not a copy.
                return m_gpParameters; 
            } 
        } 
 
        #endregion 
 
        #region private functions 
 
        /// <summary>
        /// Runs in every constructor, so each new wrapper reads the config file from disk once.
        /// </summary>
        private string ResolveDirectory() 
        { 
            //return the toolbox directory containing the tool 
 
            object objToolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]"; 
 
            string cfgLocation = Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgLocation); 
            // With no config file the placeholder set above is returned unchanged.
            if (fi.Exists) 
            { 
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument(); 
                // Clearing the resolver keeps the load from fetching any external resource the
                // config names.
                xmldoc.XmlResolver = null; 
                xmldoc.Load(cfgLocation); 
                System.Xml.XmlNode node = xmldoc.SelectSingleNode("configuration/toolbox"); 
                if (node != null) 
                { 
                    // The toolbox element must carry a directory attribute; without it this read
                    // fails.
                    string tempPath = node.Attributes["directory"].Value; 
                    objToolboxDirectory = tempPath; 
                } 
            } 
 
            return (string)objToolboxDirectory; 
        } 
#endregion 
    }
#endregion
#region EmpiricalBayesianKriging 

/// <summary>The Empirical Bayesian Kriging tool can be used to create a geostatistical layer of local percentile values and the probability that the predicted values are greater than a defined threshold. Use the empirical Bayesian kriging tool to create local trend surfaces from input parameters: Circular, Smooth Circular, Spherical, Tetraspherical, Pentaspherical, Exponential, and Gaussian. The empirical Bayesian kriging tool creates a geostatistical layer.</summary> 
public class EmpiricalBayesianKriging : ESRI.ArcGIS.Geoprocessor.IGPProcess 
{ 
    #region private variables 
    private object[] m_gpParameters;
    private string m_ToolboxDirectory; 
    #endregion
    #region constructors 
    /// <summary> 
    /// EmpiricalBayesianKriging constructor. 
    /// </summary> 
    public EmpiricalBayesianKriging() 
    { 
// Fifteen slots in the tool's parameter order; the semivariogram model type comes last, in slot
// 14.
m_gpParameters = new object[15]; 
        m_ToolboxDirectory = ResolveDirectory();
    } 
    /// <summary> 
    /// EmpiricalBayesianKriging constructor. 
    /// </summary> 
    public EmpiricalBayesianKriging(object in_features, object z_field)
    { 
        // The array must exist before the setters below write into it.
        m_gpParameters = new object[15]; 
        m_ToolboxDirectory = ResolveDirectory();
        this.in_features = in_features;
        this.z_field = z_field;
    } 
    #endregion
 
 
    #region properties 
    /// <summary> 
	/// in_features - The point features with z-values used to interpolate the surface. </summary> 
    public object in_features
    {
        get { return m_gpParameters[0]; }
        set { m_gpParameters[0] = value; }
    }

    /// <summary> 
	/// z_field - The field that holds a height or magnitude value for each point; this can be a numeric field or the shape field if the shape contains z-values.</summary> 
    public object z_field
    {
        get { return m_gpParameters[1]; }
        set { m_gpParameters[1] = value; }
    }

    /// <summary> 
	/// out_ga_layer - The output geostatistical dataset.</summary> 
    public object out_ga_layer
    {
        get { return m_gpParameters[2]; }
        set { m_gpParameters[2] = value; }
    }

    /// <summary> 
	/// out_raster - The surface raster containing the interpolated values. The dataset is temporary and does not enter the geodatabase.</summary> 
    public object out_raster
    {
        get { return m_gpParameters[3]; }
        set { m_gpParameters[3] = value; }
    }

    /// <summary> 
	/// cell_size - The cell size for the output raster.</summary> 
    public object cell_size
    {
        get { return m_gpParameters[4]; }
        set { m_gpParameters[4] = value; }
    }

    /// <summary> 
	/// transformation_type - Specifies how the input will be transformed before building the prediction surface.</summary> 
    public string transformation_type
    {
        get { return m_gpParameters[5] as string; }
        set { m_gpParameters[5] = value; }
    }

    /// <summary> 
	/// max_local_points - Specifies the maximum number of points to be used in each local model.</summary> 
    public int max_local_points
    {
        // Throws when slot 6 was never set, because a null cannot be unboxed to int.
        get { return (int)m_gpParameters[6]; }
        set { m_gpParameters[6] = value; }
    }

    /// <summary> 
	/// overlap_factor - The overlap factor used to determine how much each of the local models overlaps its neighbors. The larger the number, the smoother the surface is likely to be.</summary> 
    public double overlap_factor
    {
        // Throws when slot 7 was never set, because a null cannot be unboxed to double.
        get { return (double)m_gpParameters[7]; }
        set { m_gpParameters[7] = value; }
    }

    /// <summary> 
	/// number_semivariograms - The number of semivariograms that will beconstructed and subsequently averaged out to give a unique semivariogram for each local submodel. The larger the number is, the smoother the prediction surface is likely to be.</summary> 
    public int number_semivariograms
    {
        // Throws when slot 8 was never set, because a null cannot be unboxed to int.
        get { return (int)m_gpParameters[8]; }
        set { m_gpParameters[8] = value; }
    }

    /// <summary> 
	/// search_neighborhood - Defines whether to limit the search to a particular area or a particular number of neighboring input points. The search type (radius or input points) determines the parameters required. (The default is radius.)</summary> 
    public object search_neighborhood
    {
        get { return m_gpParameters[9]; }
        set { m_gpParameters[9] = value; }
    }

    /// <summary> 
	/// output_type - Specifies what information will be displayed in cross-sections of the resulting geostatistical layer. The default is Mean. </summary> 
    public string output_type
    {
        get { return m_gpParameters[10] as string; }
        set { m_gpParameters[10] = value; }
    }

    /// <summary> 
	/// quantile_value - Quantile value</summary> 
    public double quantile_value
    {
        // Throws when slot 11 was never set, because a null cannot be unboxed to double.
        get { return (double)m_gpParameters[11]; }
        set { m_gpParameters[11] = value; }
    }

    /// <summary> 
	/// threshold_type - Threshold domain</summary> 
    public string threshold_type
    {
        get { return m_gpParameters[12] as string; }
        set { m_gpParameters[12] = value; }
    }

    /// <summary> 
	/// probability_threshold - Probability threshold</summary> 
    public double probability_threshold
    {
        // Throws when slot 13 was never set, because a null cannot be unboxed to double.
        get { return (double)m_gpParameters[13]; }
        set { m_gpParameters[13] = value; }
    }

    /// <summary> 
	/// semivariogram_model_type - The type of semivariogram that will be fitted. There are eight semivariogram functions that are available for EBK.</summary> 
    public string semivariogram_model_type
    {
        get { return m_gpParameters[14] as string; }
        set { m_gpParameters[14] = value; }
    }


    /// <summary>
    /// Set or get a path to a toolbox on disk. 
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

        /// <summary> 
        /// Name of the toolbox the tool is contained in. 
        /// </summary> 
        public string ToolboxName 
        { 
            get
            { 
                return @"Geostatistical Analyst Tools.tbx";
            } 
        }

        /// <summary> 
        /// The name of the tool.   This is the same name that appears in the Geoprocessor progress dialog. 
        /// </summary> 
        public string ToolName 
        { 
            get
            { 
                return @"EmpiricalBayesianKriging";
            } 
        } 
 
        /// <summary> 
        /// The tool display name. 
        /// </summary> 
        public string Alias 
        { 
            get 
            { 
                return @"ga";
            } 
        } 
 
        /// <summary> 
        /// The parameter values that will be passed to the underlying geoprocessing object.  This array of parameter values will always match the length and order of the array returned by ParameterInfo. 
        /// </summary> 
        public object[] ParameterInfo 
        { 
            get 
            { 
                // The live array is returned, not a copy.
                return m_gpParameters; 
            } 
        } 
 
        #endregion 
 
        #region private functions 
 
        /// <summary>
        /// Runs in every constructor, so each new wrapper reads the config file from disk once.
        /// </summary>
        private string ResolveDirectory() 
        { 
            //return the toolbox directory containing the tool 
 
            object objToolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]"; 
 
            string cfgLocation = Assembly.GetExecutingAssembly().Location + ".config"; 
            System.IO.FileInfo fi = new System.IO.FileInfo(cfgLocation); 
            // With no config file the placeholder set above is returned unchanged.
            if (fi.Exists) 
            { 
                System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument(); 
                // Clearing the resolver keeps the load from fetching any external resource the
                // config names.
                xmldoc.XmlResolver = null; 
                xmldoc.Load(cfgLocation); 
                System.Xml.XmlNode node = xmldoc.SelectSingleNode("configuration/toolbox"); 
                if (node != null) 
                { 
                    // The toolbox element must carry a directory attribute; without it this read
                    // fails.
                    string tempPath = node.Attributes["directory"].Value; 
                    objToolboxDirectory = tempPath; 
                } 
            } 
 
            return (string)objToolboxDirectory; 
        } 
#endregion 
    }
#endregion
} 
