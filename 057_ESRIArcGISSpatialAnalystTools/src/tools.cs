using System.IO;
using System.Xml;
using System.Reflection;
using System.Collections.Generic;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.SpatialAnalystTools
{
    /// <summary>
    /// The Con function evaluates an input conditional raster on a cell-by-cell basis;
    /// if the condition is true, the output cell is assigned the value from the
    /// corresponding cell on the input true raster or constant. The Con function is
    /// similar to the Pick function in that both use an input conditional raster. The
    /// remaining cells are treated in two different ways.
    /// </summary>
    public class Con : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        ///<summary>The default constructor for this IGPProcess.</summary>
        public Con()
        {
            // Five slots, one per tool parameter; slot order is the order the geoprocessor
            // receives, so index positions must not be moved.
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        ///<summary>Constructor for the required parameters.</summary>
        ///<param name="in_conditional_raster">Input Raster (Required)</param>
        ///<param name="in_true_raster_or_constant">in_true_raster_or_constant (Required)</param>
        ///<param name="out_raster">out_raster (Required)</param>
        public Con(object in_conditional_raster, object in_true_raster_or_constant, object out_raster)
        {
            // The array is created before the properties below are assigned, because their setters
            // write into it.
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();

            // Only the three required parameters are filled here; slots 3 and 4 stay null until
            // set.
            this.in_conditional_raster = in_conditional_raster;
            this.in_true_raster_or_constant = in_true_raster_or_constant;
            this.out_raster = out_raster;
        }

        /// <summary>
        /// Input conditional raster.
        ///
        /// This is the conditional raster that will be evaluated. The value of the
        /// output cell for a given location depends upon the corresponding value in the
        /// conditional raster.
        ///
        /// </summary>
        public object in_conditional_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Input true raster or constant.
        ///
        /// This is the raster or constant that will be assigned to the output cell if the
        /// condition is true.
        ///
        /// </summary>
        public object in_true_raster_or_constant
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// out_raster
        /// </summary>
        public object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Input false raster or constant value.
        ///
        /// If in_false_raster_or_constant is not specified, the value of the input := cell
        /// will be designated as the output cell value if the condition is false.
        ///
        /// </summary>
        public object in_false_raster_or_constant
        {
            // Optional; left null when no false raster or constant is given.
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// SQL where-clause
        ///
        /// </summary>
        public object where_clause
        {
            // Optional; shares the array with the other parameters at the last index.
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Returns or sets the Toolbox location where the tool is being loaded from.
        /// </summary>
        public string ToolboxDirectory
        {
            // Set this after construction to override what ResolveDirectory found.
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        #region IGPProcess Members

        public string ToolboxName
        {
            // The toolbox file name is used together with ToolboxDirectory to locate the tool.
            get { return @"Spatial Analyst Tools.tbx"; }
        }

        /// <summary>
        /// This name must match the tool inside the toolbox exactly.
        /// </summary>
        public string ToolName
        {
            get { return @"Con"; }
        }

        public string Alias
        {
            // All tools here share the same alias, which qualifies the tool name.
            get { return @"sa"; }
        }

        /// <summary>
        /// The live array is returned, not a copy, so writes through it or through the properties
        /// are seen by both.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Runs once from each constructor, so every new Con reads the config file again; a later
        /// edit to the file reaches only instances built after it.
        /// </summary>
        private string ResolveDirectory()
        {
            // This literal is returned unchanged when there is no config file or it has no toolbox
            // element, so callers receive it as the directory text.
            string toolLocationDefault = @"[SYSTEMTOOLBOXLOCATION]";
            // The config path is the assembly file path with ".config" appended, so "Tools.dll" is
            // read as "Tools.dll.config" in the same folder.
            string configLocation = Assembly.GetExecutingAssembly().Location + ".config";

            if (new FileInfo(configLocation).Exists)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities named in the config file are not
                // fetched while it loads.
                doc.XmlResolver = null;
                // A config file that exists but is not well-formed XML makes Load throw, so the
                // constructor that called this method throws too.
                doc.Load(configLocation);
                // The path is relative to the document, so only a toolbox element directly under a
                // root element named configuration is matched, and only the first one is used.
                XmlNode toolBoxNode = doc.SelectSingleNode("configuration/toolbox");

                if (toolBoxNode != null)
                {
                    // The directory attribute's value replaces the default as it stands, with no
                    // trimming or path checks.
                    toolLocationDefault = toolBoxNode.Attributes["directory"].Value;
                }
            }

            return toolLocationDefault;
        }
        #endregion
    }

    /// <summary>
    /// The Pick function evaluates an input position raster on a cell-by-cell basis and
    /// assigns each output cell the value from the corresponding cell on one of the
    /// many input rasters (or constants). The position raster is an integer raster.
    /// Each input raster is associated with a position. A cell on the position raster
    /// determines the input to be used for the output raster cell. The Pick function is
    /// similar to the Con function in that both use an input conditional raster.
    /// </summary>
    public class Pick : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        ///<summary>The default constructor for this IGPProcess.</summary>
        public Pick()
        {
            // Three slots: position raster, list of rasters or constants, output raster.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        ///<summary>Constructor for the required parameters.</summary>
        ///<param name="in_position_raster">in_position_raster (Required)</param>
        ///<param name="in_rasters_or_constants">in_rasters_or_constants (Required)</param>
        ///<param name="out_raster">out_raster (Required)</param>
        public Pick(object in_position_raster, object in_rasters_or_constants, object out_raster)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();

            // Every slot is filled here, since Pick has no optional parameters.
            this.in_position_raster = in_position_raster;
            this.in_rasters_or_constants = in_rasters_or_constants;
            this.out_raster = out_raster;
        }

        /// <summary>
        /// Input position raster. The position raster is an integer raster, where each
        /// input raster is associated with a position. A cell on the input raster will be
        /// written to the cell of the output raster at the position indicated by the
        /// position raster.This parameter supports raster layers.
        ///
        /// </summary>
        public object in_position_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// List of input rasters or constants. This parameter supports raster layers.
        ///
        /// This is a list of one or more rasters or constants from which the output raster
        /// cells will be selected.
        ///
        /// The first raster should be associated with position 0, the second with position
        /// 1, the third with position 2, and so on.
        ///
        /// The list of constants or rasters is entered as tokens in a single line.
        ///
        /// </summary>
        public object in_rasters_or_constants
        {
            // The list is held as a single object; its order decides which entry a position value
            // selects, with position 0 taking the first entry.
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// out_raster
        /// </summary>
        public object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Returns or sets the Toolbox location where the tool is being loaded from.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        #region IGPProcess Members

        public string ToolboxName
        {
            get { return @"Spatial Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"Pick"; }
        }

        public string Alias
        {
            get { return @"sa"; }
        }

        /// <summary>
        /// The same array the properties use; its length stays three for the life of the object.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Reads the same config file and element as every other tool in this file, so one config
        /// entry moves them all.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolLocationDefault = @"[SYSTEMTOOLBOXLOCATION]";
            // Assembly location plus ".config", read each time a Pick is constructed.
            string configLocation = Assembly.GetExecutingAssembly().Location + ".config";

            if (new FileInfo(configLocation).Exists)
            {
                XmlDocument doc = new XmlDocument();
                // External entity and DTD resolution is turned off for the config load.
                doc.XmlResolver = null;
                doc.Load(configLocation);
                XmlNode toolBoxNode = doc.SelectSingleNode("configuration/toolbox");

                if (toolBoxNode != null)
                {
                    // The first toolbox element's directory attribute wins over the default.
                    toolLocationDefault = toolBoxNode.Attributes["directory"].Value;
                }
            }

            return toolLocationDefault;
        }
        #endregion
    }

    /// <summary>
    /// The SetNull function evaluates an input conditional raster on a cell-by-cell
    /// basis. If the condition is true, the output cell gets NoData. If the condition
    /// is false, the output cell gets the value from the corresponding cell on the input
    /// false raster or constant.
    /// </summary>
    public class SetNull : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        ///<summary>The default constructor for this IGPProcess.</summary>
        public SetNull()
        {
            // Four slots; where_clause is the only one not set by the required-parameter
            // constructor.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        ///<summary>Constructor for the required parameters.</summary>
        ///<param name="in_conditional_raster">Input Raster (Required)</param>
        ///<param name="in_false_raster_or_constant">Constant &amp; Input Raster 1 (Required)</param>
        ///<param name="out_raster">out_raster (Required)</param>
        public SetNull(object in_conditional_raster, object in_false_raster_or_constant, object out_raster)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();

            // The conditional raster goes to slot 0, ahead of the false raster in slot 1, matching
            // the tool's parameter order.
            this.in_conditional_raster = in_conditional_raster;
            this.in_false_raster_or_constant = in_false_raster_or_constant;
            this.out_raster = out_raster;
        }

        /// <summary>
        /// Input conditional raster.
        ///
        /// This is the conditional raster that will be evaluated. The value of the
        /// corresponding output cell depends upon the value in the conditional raster for
        /// a given location.
        ///
        /// </summary>
        public object in_conditional_raster
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Input false raster or constant.
        ///
        /// This is the raster or constant that will be assigned to the output cell if the
        /// condition is false.
        ///
        /// </summary>
        public object in_false_raster_or_constant
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// out_raster
        /// </summary>
        public object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// SQL where-clause
        ///
        /// </summary>
        public object where_clause
        {
            // Optional; stays null unless assigned.
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Returns or sets the Toolbox location where the tool is being loaded from.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        #region IGPProcess Members

        public string ToolboxName
        {
            get { return @"Spatial Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"SetNull"; }
        }

        public string Alias
        {
            get { return @"sa"; }
        }

        /// <summary>
        /// Returns the backing array itself, shared with the properties.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Same lookup as the other tools: the config file next to the assembly, else the built-in
        /// default.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolLocationDefault = @"[SYSTEMTOOLBOXLOCATION]";
            string configLocation = Assembly.GetExecutingAssembly().Location + ".config";

            if (new FileInfo(configLocation).Exists)
            {
                XmlDocument doc = new XmlDocument();
                // No resolver is used, so the config load makes no further file or network reads
                // for referenced entities.
                doc.XmlResolver = null;
                doc.Load(configLocation);
                XmlNode toolBoxNode = doc.SelectSingleNode("configuration/toolbox");

                if (toolBoxNode != null)
                {
                    toolLocationDefault = toolBoxNode.Attributes["directory"].Value;
                }
            }

            return toolLocationDefault;
        }
        #endregion
    }

    /// <summary>
    /// The Kernel density tool calculates a magnitude-per-unit area from point or polyline features using a kernel function to fit a smoothly tapered surface to each point or line.
    /// </summary>
    public class KernelDensity : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        ///<summary>The default constructor for this IGPProcess.</summary>
        public KernelDensity()
        {
            // Eight slots; slots 3 to 7 are optional and start as null.
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }

        ///<summary>Constructor for the required parameters.</summary>
        ///<param name="in_features">Input point or polyline features that contain the phenomenon to be modeled. (Required)</param>
        ///<param name="population_field">A field indicating the number Count or magnitude of the phenomenon at the location (Required)</param>
        ///<param name="out_raster">Output raster with density values. (Required)</param>
        public KernelDensity(object in_features, object population_field, object out_raster)
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();

            // Only the first three slots are filled; search_radius stays null, so reading it
            // before assigning throws.
            this.in_features = in_features;
            this.population_field = population_field;
            this.out_raster = out_raster;
        }

        /// <summary>
        /// Input Point or Polyline Features
        ///
        /// Input point or polyline features that contain the phenomenon to be modeled.
        ///
        /// </summary>
        public object in_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Population Field
        ///
        /// A field indicating the number of (to be counted) or magnitude (to be summed)
        /// the phenomenon at that location. If no field is specified, each location will
        /// be assumed to have a population of 1.
        ///
        /// </summary>
        public object population_field
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Output Raster
        ///
        /// Output raster with density values.
        ///
        /// </summary>
        public object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Cell Size
        ///
        /// The cell size of the output raster. If the input point or polyline features
        /// have a defined projected coordinate system, the default cell size will be the
        /// shortest of either the width or height of the extent divided by 250. If the
        /// input features do not have a defined projected coordinate system, the default
        /// cell size will be determined by dividing either the extent width or height
        /// (whichever is shortest) by 250.
        ///
        /// </summary>
        public object cell_size
        {
            // Held as object, so a number or a raster can be given.
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Search Radius
        ///
        /// The distance at which the density value at any output cell is zero.
        ///
        /// </summary>
        public double search_radius
        {
            // Unboxing a null or non-double slot throws, so assign this before reading it;
            // assigning an int boxes as double because the setter takes a double.
            get { return (double)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Area Unit Scale Factor
        ///
        /// A scalar that adjusts the density output values to different units of measure.
        /// The density of the output surface is calculated in units of population per square
        /// map unit by default. The Area unit scale factor is a multiplier to convert the
        /// units from square map units to another area unit. For example, when the population
        /// field is an attribute that expresses number of people, then the area unit scale
        /// factor can be used to convert densities per square km, square mi, acre, or
        /// hectare.
        /// </summary>
        public string area_unit_scale_factor
        {
            // The as cast yields null both for an unset slot and for a slot holding a non-string
            // set through ParameterInfo.
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Output Cell Values
        ///
        /// The type of values that will be written to the cells of the output raster.
        ///
        /// </summary>
        public string out_cell_values
        {
            // Yields null when unset or when the slot holds something other than a string.
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Method
        ///
        /// Determines how the density will be calculated for polyline inputs. This option
        /// is ignored if point inputs are used.
        ///
        /// </summary>
        public string method
        {
            // Only read by the tool for polyline input; a value is still passed through unchanged
            // for points.
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// Returns or sets the Toolbox location where the tool is being loaded from.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        #region IGPProcess Members

        public string ToolboxName
        {
            get { return @"Spatial Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"KernelDensity"; }
        }

        public string Alias
        {
            get { return @"sa"; }
        }

        /// <summary>
        /// Shared array; the tool reads the optional slots as null where nothing was set.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Reads the config next to the assembly on each construction.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolLocationDefault = @"[SYSTEMTOOLBOXLOCATION]";
            string configLocation = Assembly.GetExecutingAssembly().Location + ".config";

            if (new FileInfo(configLocation).Exists)
            {
                XmlDocument doc = new XmlDocument();
                // Entity resolution is off while loading the config.
                doc.XmlResolver = null;
                doc.Load(configLocation);
                XmlNode toolBoxNode = doc.SelectSingleNode("configuration/toolbox");

                if (toolBoxNode != null)
                {
                    toolLocationDefault = toolBoxNode.Attributes["directory"].Value;
                }
            }

            return toolLocationDefault;
        }
        #endregion
    }

    /// <summary>
    /// The LineDensity tool calculates a magnitude per unit area from polyline features that fall within a radius around each cell.
    /// </summary>
    public class LineDensity : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        ///<summary>The default constructor for this IGPProcess.</summary>
        public LineDensity()
        {
            // Six slots; cell_size, search_radius and area_unit_scale_factor start as null.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        ///<summary>Constructor for the required parameters.</summary>
        ///<param name="in_polyline_features">Input point or polyline features that contain the phenomenon to be modeled. (Required)</param>
        ///<param name="population_field">A field indicating the number Count or magnitude of the phenomenon at the location (Required)</param>
        ///<param name="out_raster">Output raster with density values. (Required)</param>
        public LineDensity(object in_polyline_features, object population_field, object out_raster)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();

            // The required constructor leaves search_radius unset, so its getter throws until a
            // value is assigned.
            this.in_polyline_features = in_polyline_features;
            this.population_field = population_field;
            this.out_raster = out_raster;
        }

        /// <summary>
        /// Input Point or Polyline Features
        ///
        /// Input point or polyline features that contain the phenomenon to be modeled.
        ///
        /// </summary>
        public object in_polyline_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Population Field
        ///
        /// A field indicating the number of (to be counted) or magnitude (to be summed)
        /// the phenomenon at that location. If no field is specified, each location will
        /// be assumed to have a population of 1.
        ///
        /// </summary>
        public object population_field
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Output Raster
        ///
        /// Output raster with density values.
        ///
        /// </summary>
        public object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Cell Size
        ///
        /// The cell size of the output raster. If the input point or polyline features
        /// have a defined projected coordinate system, the default cell size will be the
        /// shortest of either the width or height of the extent divided by 250. If the
        /// input features do not have a defined projected coordinate system, the default
        /// cell size will be determined by dividing either the extent width or height
        /// (whichever is shortest) by 250.
        ///
        /// </summary>
        public object cell_size
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Search Radius
        ///
        /// The distance at which the density value at any output cell is zero.
        ///
        /// </summary>
        public double search_radius
        {
            // Unboxes slot 4 as double; an unset slot throws rather than returning zero.
            get { return (double)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Area Unit Scale Factor
        ///
        /// A scalar that adjusts the density output values to different units of measure.
        /// The density of the output surface is calculated in units of population per square
        /// map unit by default. The Area unit scale factor is a multiplier to convert the
        /// units from square map units to another area unit. For example, when the population
        /// field is an attribute that expresses number of people, then the area unit scale
        /// factor can be used to convert densities per square km, square mi, acre, or
        /// hectare.
        /// </summary>
        public string area_unit_scale_factor
        {
            // Null when unset or when the slot holds a non-string.
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Returns or sets the Toolbox location where the tool is being loaded from.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        #region IGPProcess Members

        public string ToolboxName
        {
            get { return @"Spatial Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"LineDensity"; }
        }

        public string Alias
        {
            get { return @"sa"; }
        }

        /// <summary>
        /// The backing array itself; its length is fixed at six.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Same config lookup as the other tools.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolLocationDefault = @"[SYSTEMTOOLBOXLOCATION]";
            string configLocation = Assembly.GetExecutingAssembly().Location + ".config";

            if (new FileInfo(configLocation).Exists)
            {
                XmlDocument doc = new XmlDocument();
                // No resolver, so external references in the config are not followed.
                doc.XmlResolver = null;
                doc.Load(configLocation);
                XmlNode toolBoxNode = doc.SelectSingleNode("configuration/toolbox");

                if (toolBoxNode != null)
                {
                    toolLocationDefault = toolBoxNode.Attributes["directory"].Value;
                }
            }

            return toolLocationDefault;
        }
        #endregion
    }

    /// <summary>
    /// The PointDensity tool calculates a magnitude per unit area from point features that fall within a radius around each cell. If a population field is provided, it will be used to weight point values prior to their being totaled according to the density function.
    /// </summary>
    public class PointDensity : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        ///<summary>The default constructor for this IGPProcess.</summary>
        public PointDensity()
        {
            // Six slots; neighborhood, cell_size and the scale factor are optional.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        ///<summary>Constructor for the required parameters.</summary>
        ///<param name="in_point_features">Input Point Features (Required)</param>
        ///<param name="population_field">Population Field (Required)</param>
        ///<param name="out_raster">Output Raster (Required)</param>
        public PointDensity(object in_point_features, object population_field, object out_raster)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();

            // Slots 3 to 5 remain null after this constructor.
            this.in_point_features = in_point_features;
            this.population_field = population_field;
            this.out_raster = out_raster;
        }

        /// <summary>
        /// Input Point Features
        ///
        /// </summary>
        public object in_point_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Population Field
        ///
        /// </summary>
        public object population_field
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Output Raster
        ///
        /// </summary>
        public object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Cell Size
        ///
        /// The cell size of the output raster. If the input point or polyline layer has a
        /// defined projected coordinate system, the default cell size will be the shortest
        /// of either the width or height of the extent divided by 250. If the input layer
        /// does not have a defined projected coordinate system, the default cell size will
        /// be determined by dividing either the extent width or height (whichever is
        /// shortest) by 250.
        ///
        /// </summary>
        public object cell_size
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Neighborhood
        ///
        /// </summary>
        public object neighborhood
        {
            // Held as object, so the caller supplies whatever neighborhood value the tool expects.
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Area Unit Scale Factor
        ///
        /// A scalar that adjusts the density output values to different units of measure.
        /// The density of the output surface is calculated in units of population per
        /// square map unit by default. The area unit scale factor is a multiplier to convert
        /// pixel units from square map units to something else. If the population field
        /// is an attribute that expresses number of people, then the area unit scale factor
        /// can be used to convert densities per km2, mi2, acres, or ha.
        /// </summary>
        public string area_unit_scale_factor
        {
            // Null when unset or when the slot holds a non-string.
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Returns or sets the Toolbox location where the tool is being loaded from.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        #region IGPProcess Members

        public string ToolboxName
        {
            get { return @"Spatial Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"PointDensity"; }
        }

        public string Alias
        {
            get { return @"sa"; }
        }

        /// <summary>
        /// Returns the shared backing array.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Config lookup repeated for each PointDensity instance.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolLocationDefault = @"[SYSTEMTOOLBOXLOCATION]";
            string configLocation = Assembly.GetExecutingAssembly().Location + ".config";

            if (new FileInfo(configLocation).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configLocation);
                XmlNode toolBoxNode = doc.SelectSingleNode("configuration/toolbox");

                if (toolBoxNode != null)
                {
                    toolLocationDefault = toolBoxNode.Attributes["directory"].Value;
                }
            }

            return toolLocationDefault;
        }
        #endregion
    }

    /// <summary>
    /// The Corridor function calculates the accumulated cost surface in the form of
    /// the cost distance for the two inputs and then adds them together.
    /// </summary>
    public class Corridor : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        ///<summary>The default constructor for this IGPProcess.</summary>
        public Corridor()
        {
            // Three slots, all required, so both constructors give the same length.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        ///<summary>Constructor for the required parameters.</summary>
        ///<param name="in_distance_raster1">in_distance_raster1 (Required)</param>
        ///<param name="in_distance_raster2">in_distance_raster2 (Required)</param>
        ///<param name="out_raster">out_raster (Required)</param>
        public Corridor(object in_distance_raster1, object in_distance_raster2, object out_raster)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();

            // The two distance rasters are kept in the order given; slot 0 is the first and slot 1
            // the second.
            this.in_distance_raster1 = in_distance_raster1;
            this.in_distance_raster2 = in_distance_raster2;
            this.out_raster = out_raster;
        }

        /// <summary>
        /// in_distance_raster1
        /// </summary>
        public object in_distance_raster1
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// in_distance_raster2
        /// </summary>
        public object in_distance_raster2
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// out_raster
        /// </summary>
        public object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Returns or sets the Toolbox location where the tool is being loaded from.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        #region IGPProcess Members

        public string ToolboxName
        {
            get { return @"Spatial Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"Corridor"; }
        }

        public string Alias
        {
            get { return @"sa"; }
        }

        /// <summary>
        /// Shared backing array of length three.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Same config lookup as the other tools.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolLocationDefault = @"[SYSTEMTOOLBOXLOCATION]";
            string configLocation = Assembly.GetExecutingAssembly().Location + ".config";

            if (new FileInfo(configLocation).Exists)
            {
                XmlDocument doc = new XmlDocument();
                // The config is loaded with entity resolution off.
                doc.XmlResolver = null;
                doc.Load(configLocation);
                XmlNode toolBoxNode = doc.SelectSingleNode("configuration/toolbox");

                if (toolBoxNode != null)
                {
                    toolLocationDefault = toolBoxNode.Attributes["directory"].Value;
                }
            }

            return toolLocationDefault;
        }
        #endregion
    }

    /// <summary>
    /// The CostAllocation function takes a source raster and a cost raster as inputs to
    /// define to which source each cell is allocated, using the least accumulative cost
    /// over a cost surface.
    /// </summary>
    public class CostAllocation : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        ///<summary>The default constructor for this IGPProcess.</summary>
        public CostAllocation()
        {
            // Thirteen slots; only 0 to 2 are set by the required constructor.
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory();
        }

        ///<summary>Constructor for the required parameters.</summary>
        ///<param name="in_source_data">Raster or Feature Data (Required)</param>
        ///<param name="in_cost_raster">Input Raster (Required)</param>
        ///<param name="out_allocation_raster">Output raster (Required)</param>
        public CostAllocation(object in_source_data, object in_cost_raster, object out_allocation_raster)
        {
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory();

            // The allocation output goes in slot 2, while the optional distance and backlink
            // outputs sit later at 6 and 7.
            this.in_source_data = in_source_data;
            this.in_cost_raster = in_cost_raster;
            this.out_allocation_raster = out_allocation_raster;
        }

        /// <summary>
        /// Raster or Feature Data
        ///
        ///
        /// </summary>
        public object in_source_data
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Input Raster
        ///
        ///
        /// </summary>
        public object in_cost_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Output raster
        ///
        /// </summary>
        public object out_allocation_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Maximum distance
        ///
        /// </summary>
        public double maximum_distance
        {
            // Unboxing throws when slot 3 is unset, so assign maximum_distance before reading it.
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Value raster
        ///
        /// </summary>
        public object in_value_raster
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Source field ID
        ///
        /// </summary>
        public object source_field
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Output distance raster
        ///
        /// </summary>
        public object out_distance_raster
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Output backlink raster
        ///
        /// </summary>
        public object out_backlink_raster
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// Source cost multiplier
        ///
        /// </summary>
        public object source_cost_multiplier
        {
            // The source characteristics fill slots 8 to 12 in a fixed order; moving them changes
            // which value the tool reads as which.
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        /// <summary>
        /// Source start cost
        ///
        /// </summary>
        public object source_start_cost
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        /// <summary>
        /// Source resistance
        ///
        /// </summary>
        public object source_resistance_rate
        {
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        /// <summary>
        /// Source capacity
        ///
        /// </summary>
        public object source_capacity
        {
            get { return m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }

        /// <summary>
        /// Source direction field
        ///
        /// </summary>
        public object source_direction
        {
            get { return m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }

        /// <summary>
        /// Returns or sets the Toolbox location where the tool is being loaded from.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        #region IGPProcess Members

        public string ToolboxName
        {
            get { return @"Spatial Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"CostAllocation"; }
        }

        public string Alias
        {
            get { return @"sa"; }
        }

        /// <summary>
        /// Backing array of length thirteen, shared with the properties.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Reads the config next to the assembly on each construction.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolLocationDefault = @"[SYSTEMTOOLBOXLOCATION]";
            string configLocation = Assembly.GetExecutingAssembly().Location + ".config";

            if (new FileInfo(configLocation).Exists)
            {
                XmlDocument doc = new XmlDocument();
                // Entity resolution is disabled for the config load.
                doc.XmlResolver = null;
                doc.Load(configLocation);
                XmlNode toolBoxNode = doc.SelectSingleNode("configuration/toolbox");

                if (toolBoxNode != null)
                {
                    toolLocationDefault = toolBoxNode.Attributes["directory"].Value;
                }
            }

            return toolLocationDefault;
        }
        #endregion
    }

    /// <summary>
    /// The CostBackLink function calculates the link to the next cell on the least-cost
    /// path back towards the nearest source for each of the cells in the cost grid.
    /// </summary>
    public class CostBackLink : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        ///<summary>The default constructor for this IGPProcess.</summary>
        public CostBackLink()
        {
            // Ten slots; the backlink output is required here, in slot 2.
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }

        ///<summary>Constructor for the required parameters.</summary>
        ///<param name="in_source_data">Source Dataset (Required)</param>
        ///<param name="in_cost_raster">Input Raster (Required)</param>
        ///<param name="out_backlink_raster">Output backlink raster (Required)</param>
        public CostBackLink(object in_source_data, object in_cost_raster, object out_backlink_raster)
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();

            // Slots 3 to 9 stay null after this constructor.
            this.in_source_data = in_source_data;
            this.in_cost_raster = in_cost_raster;
            this.out_backlink_raster = out_backlink_raster;
        }

        /// <summary>
        /// Source Dataset
        ///
        /// </summary>
        public object in_source_data
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Input Raster
        ///
        /// </summary>
        public object in_cost_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Output backlink raster
        ///
        /// </summary>
        public object out_backlink_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Maximum distance
        ///
        /// </summary>
        public double maximum_distance
        {
            // Throws on read while slot 3 is unset, because null cannot unbox to double.
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Output distance raster
        ///
        /// </summary>
        public object out_distance_raster
        {
            // In this tool the distance output is optional and comes after maximum_distance, the
            // reverse of CostDistance.
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Source cost multiplier
        ///
        /// </summary>
        public object source_cost_multiplier
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Source start cost
        ///
        /// </summary>
        public object source_start_cost
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Source resistance
        ///
        /// </summary>
        public object source_resistance_rate
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// Source capacity
        ///
        /// </summary>
        public object source_capacity
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        /// <summary>
        /// Source direction field
        ///
        /// </summary>
        public object source_direction
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        /// <summary>
        /// Returns or sets the Toolbox location where the tool is being loaded from.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        #region IGPProcess Members

        public string ToolboxName
        {
            get { return @"Spatial Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"CostBackLink"; }
        }

        public string Alias
        {
            get { return @"sa"; }
        }

        /// <summary>
        /// Shared backing array of length ten.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Same config lookup as the other tools.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolLocationDefault = @"[SYSTEMTOOLBOXLOCATION]";
            string configLocation = Assembly.GetExecutingAssembly().Location + ".config";

            if (new FileInfo(configLocation).Exists)
            {
                XmlDocument doc = new XmlDocument();
                // The config is loaded without a resolver.
                doc.XmlResolver = null;
                doc.Load(configLocation);
                XmlNode toolBoxNode = doc.SelectSingleNode("configuration/toolbox");

                if (toolBoxNode != null)
                {
                    toolLocationDefault = toolBoxNode.Attributes["directory"].Value;
                }
            }

            return toolLocationDefault;
        }
        #endregion
    }

    /// <summary>
    /// The CostDistance function calculates, for each cell, the least accumulative cost
    /// distance over a cost surface from a source cell or the closest source cell.
    /// </summary>
    public class CostDistance : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        ///<summary>The default constructor for this IGPProcess.</summary>
        public CostDistance()
        {
            // Ten slots with the same layout as CostBackLink, except that slots 2 and 4 swap the
            // distance and backlink outputs.
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }

        ///<summary>Constructor for the required parameters.</summary>
        ///<param name="in_source_data">Source Dataset (Required)</param>
        ///<param name="in_cost_raster">Input Raster (Required)</param>
        ///<param name="out_distance_raster">Output distance raster (Required)</param>
        public CostDistance(object in_source_data, object in_cost_raster, object out_distance_raster)
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();

            // The distance output is required here in slot 2; the backlink raster, if wanted, goes
            // to slot 4.
            this.in_source_data = in_source_data;
            this.in_cost_raster = in_cost_raster;
            this.out_distance_raster = out_distance_raster;
        }

        /// <summary>
        /// Source Dataset
        ///
        /// </summary>
        public object in_source_data
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Input Raster
        ///
        ///
        /// </summary>
        public object in_cost_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Output distance raster
        ///
        /// </summary>
        public object out_distance_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Maximum distance
        ///
        ///
        /// </summary>
        public double maximum_distance
        {
            // Reading before assignment throws, because the slot starts as null.
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Output backlink raster
        ///
        /// </summary>
        public object out_backlink_raster
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Source cost multiplier
        ///
        /// </summary>
        public object source_cost_multiplier
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Source start cost
        ///
        /// </summary>
        public object source_start_cost
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Source resistance
        ///
        /// </summary>
        public object source_resistance_rate
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// Source capacity
        ///
        /// </summary>
        public object source_capacity
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        /// <summary>
        /// Source direction field
        ///
        /// </summary>
        public object source_direction
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        /// <summary>
        /// Returns or sets the Toolbox location where the tool is being loaded from.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        #region IGPProcess Members

        public string ToolboxName
        {
            get { return @"Spatial Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"CostDistance"; }
        }

        public string Alias
        {
            get { return @"sa"; }
        }

        /// <summary>
        /// Shared backing array of length ten.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Config lookup repeated for each CostDistance instance.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolLocationDefault = @"[SYSTEMTOOLBOXLOCATION]";
            string configLocation = Assembly.GetExecutingAssembly().Location + ".config";

            if (new FileInfo(configLocation).Exists)
            {
                XmlDocument doc = new XmlDocument();
                // No resolver is used for the config load.
                doc.XmlResolver = null;
                doc.Load(configLocation);
                XmlNode toolBoxNode = doc.SelectSingleNode("configuration/toolbox");

                if (toolBoxNode != null)
                {
                    toolLocationDefault = toolBoxNode.Attributes["directory"].Value;
                }
            }

            return toolLocationDefault;
        }
        #endregion
    }

    /// <summary>
    /// The CostPath function calculates either the least cost path from a destination or
    /// all cells to the least value.
    /// </summary>
    public class CostPath : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        ///<summary>The default constructor for this IGPProcess.</summary>
        public CostPath()
        {
            // Seven slots; this is the only tool here with four required parameters.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        ///<summary>Constructor for the required parameters.</summary>
        ///<param name="in_destination_data">Destination Dataset (Required)</param>
        ///<param name="in_cost_distance_raster">Cost distance input raster (Required)</param>
        ///<param name="in_cost_backlink_raster">Cost backlink input raster (Required)</param>
        ///<param name="out_raster">Output raster (Required)</param>
        public CostPath(object in_destination_data, object in_cost_distance_raster, object in_cost_backlink_raster, object out_raster)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();

            // The order is destination, cost distance, backlink, output; the two input rasters are
            // both rasters, so swapping them compiles but passes them to the wrong slots.
            this.in_destination_data = in_destination_data;
            this.in_cost_distance_raster = in_cost_distance_raster;
            this.in_cost_backlink_raster = in_cost_backlink_raster;
            this.out_raster = out_raster;
        }

        /// <summary>
        /// Destination Dataset
        ///
        /// </summary>
        public object in_destination_data
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Cost distance input raster
        ///
        /// </summary>
        public object in_cost_distance_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Cost backlink input raster
        ///
        /// </summary>
        public object in_cost_backlink_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Output raster
        ///
        /// </summary>
        public object out_raster
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Path type
        ///
        /// </summary>
        public string path_type
        {
            // Null when unset or when the slot holds a non-string.
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Destination Field ID
        ///
        /// </summary>
        public object destination_field
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Force flow-direction convention
        ///
        /// </summary>
        public string force_flow_direction_convention
        {
            // Held as a string, so the value the tool expects for this option is passed as text.
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Returns or sets the Toolbox location where the tool is being loaded from.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        #region IGPProcess Members

        public string ToolboxName
        {
            get { return @"Spatial Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"CostPath"; }
        }

        public string Alias
        {
            get { return @"sa"; }
        }

        /// <summary>
        /// Shared backing array of length seven.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Same config lookup as the other tools.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolLocationDefault = @"[SYSTEMTOOLBOXLOCATION]";
            string configLocation = Assembly.GetExecutingAssembly().Location + ".config";

            if (new FileInfo(configLocation).Exists)
            {
                XmlDocument doc = new XmlDocument();
                // Entity resolution is off for the config load.
                doc.XmlResolver = null;
                doc.Load(configLocation);
                XmlNode toolBoxNode = doc.SelectSingleNode("configuration/toolbox");

                if (toolBoxNode != null)
                {
                    toolLocationDefault = toolBoxNode.Attributes["directory"].Value;
                }
            }

            return toolLocationDefault;
        }
        #endregion
    }

    /// <summary>
    /// EucAllocation function takes a source raster and a cost raster as inputs in order to define to which source each cell should be allocated.
    /// </summary>
    public class EucAllocation : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        ///<summary>The default constructor for this IGPProcess.</summary>
        public EucAllocation()
        {
            // Eleven slots; only the source data and the allocation output are required.
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
        }

        ///<summary>Constructor for the required parameters.</summary>
        ///<param name="in_source_data">Raster or Feature Data (Required)</param>
        ///<param name="out_allocation_raster">Output raster (Required)</param>
        public EucAllocation(object in_source_data, object out_allocation_raster)
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();

            // The output goes to slot 1 because this tool takes no cost raster, unlike
            // CostAllocation.
            this.in_source_data = in_source_data;
            this.out_allocation_raster = out_allocation_raster;
        }

        /// <summary>
        /// Raster or Feature Data
        ///
        /// </summary>
        public object in_source_data
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        /// <summary>
        /// Output raster
        ///
        /// </summary>
        public object out_allocation_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        /// <summary>
        /// Maximum distance
        ///
        /// </summary>
        public double maximum_distance
        {
            // Throws on read while slot 2 is unset, because null cannot unbox to double.
            get { return (double)m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Value raster
        ///
        /// </summary>
        public object in_value_raster
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Output cell size
        ///
        /// </summary>
        public object cell_size
        {
            get { return m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }

        /// <summary>
        /// Source field ID
        ///
        /// </summary>
        public object source_field
        {
            get { return m_gpParameters[5]; }
            set { m_gpParameters[5] = value; }
        }

        /// <summary>
        /// Output distance raster
        ///
        /// </summary>
        public object out_distance_raster
        {
            get { return m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        /// <summary>
        /// Output direction raster
        ///
        /// </summary>
        public object out_direction_raster
        {
            get { return m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }

        /// <summary>
        /// Method for distance calculation
        ///
        /// </summary>
        public string distance_method
        {
            // Null when unset or when the slot holds a non-string.
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }

        /// <summary>
        /// Barrier input
        ///
        /// </summary>
        public object in_barrier_data
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        /// <summary>
        /// Output back direction raster
        ///
        /// </summary>
        public object out_back_direction_raster
        {
            // The last slot; new parameters would have to follow it to keep the existing indexes.
            get { return m_gpParameters[10]; }
            set { m_gpParameters[10] = value; }
        }

        /// <summary>
        /// Returns or sets the Toolbox location where the tool is being loaded from.
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        #region IGPProcess Members

        public string ToolboxName
        {
            get { return @"Spatial Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"EucAllocation"; }
        }

        public string Alias
        {
            get { return @"sa"; }
        }

        /// <summary>
        /// Shared backing array of length eleven.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Reads the config next to the assembly on each construction.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolLocationDefault = @"[SYSTEMTOOLBOXLOCATION]";
            string configLocation = Assembly.GetExecutingAssembly().Location + ".config";

            if (new FileInfo(configLocation).Exists)
            {
                XmlDocument doc = new XmlDocument();
                // The config is loaded with no resolver.
                doc.XmlResolver = null;
                doc.Load(configLocation);
                XmlNode toolBoxNode = doc.SelectSingleNode("configuration/toolbox");

                if (toolBoxNode != null)
                {
                    toolLocationDefault = toolBoxNode.Attributes["directory"].Value;
                }
            }

            return toolLocationDefault;
        }
        #endregion
    }
}
