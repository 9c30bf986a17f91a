/*
 * Wraps eight multidimension geoprocessing tools as parameter-holder classes that implement
 * IGPProcess. Each class keeps its tool arguments in a fixed-size object array. Typed properties
 * read and write single slots of that array, and ParameterInfo hands out the whole array next to
 * constant toolbox name, tool name and alias values. Every constructor first sizes the array and
 * then looks up the toolbox directory in an optional XML config file beside the executing
 * assembly. A constructor that takes arguments fills only the leading required slots; the optional
 * slots stay null until a property sets them. No class here runs a tool: each object only carries
 * values for whatever consumes IGPProcess.
 */
using System;
using System.IO;
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MultidimensionTools
{
    /// <summary>
    /// Holds the arguments for the MakeNetCDFRasterLayer tool in nine slots. The constructor that
    /// takes arguments fills slots 0 to 4. Band dimension, dimension values, selection method and
    /// cell registration (slots 5 to 8) stay null unless assigned.
    /// </summary>
    public class MakeNetCDFRasterLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Argument values in the tool's positional order. The length is fixed once the constructor
        /// runs. Each parameter property reads and writes one hard-coded index, so that index
        /// decides where the value sits in the array that ParameterInfo returns.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Toolbox folder found by ResolveDirectory while the object is built. The ToolboxDirectory
        /// setter can replace it later.
        /// </summary>
        private string m_ToolboxDirectory;

        //constructor
        public MakeNetCDFRasterLayer()
        {
            // A length of 9 covers the highest index the properties use (8) plus one. Adding a
            // parameter means growing this size and the one in the other constructor together, or
            // the new index throws IndexOutOfRangeException.
            m_gpParameters = new Object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Assigns through the properties, so the input file lands in slot 0, the variable in slot
        /// 1, the x and y dimensions in slots 2 and 3, and the output layer in slot 4.
        /// </summary>
        public MakeNetCDFRasterLayer(object in_netCDF_file, string variable, string x_dimension, string y_dimension, object out_raster_layer)
        {
            // The array must exist before the property assignments below, because every setter
            // writes straight into m_gpParameters.
            m_gpParameters = new Object[9];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_netCDF_file = in_netCDF_file;
            this.variable = variable;
            this.x_dimension = x_dimension;
            this.y_dimension = y_dimension;
            this.out_raster_layer = out_raster_layer;
        }

        #region Tool Properties

        #region Parameters
        /// <summary>
        /// Typed as object, so whatever the caller passes is stored and returned with no
        /// conversion.
        /// </summary>
        public object in_netCDF_file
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
        public string variable
        {
            get
            {
                // The as-cast gives null instead of throwing when the slot holds a non-string. For
                // example, an int written into ParameterInfo[1] makes this getter return null.
                return m_gpParameters[1] as string;
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        public string x_dimension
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
        public string y_dimension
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
        public object out_raster_layer
        {
            get
            {
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        public string band_dimension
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
        /// <summary>
        /// Kept as object, unlike the string slots around it, so the stored value comes back
        /// exactly as given, with no cast.
        /// </summary>
        public object dimension_values
        {
            get
            {
                return m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        public string value_selection_method
        {
            get
            {
                return m_gpParameters[7] as string;
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }
        public string cell_registration
        {
            get
            {
                // Slot 8 is the last index of this array. A property placed after it needs the
                // array to grow in both constructors.
                return m_gpParameters[8] as string;
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }
        #endregion

        #region ToolInfos
        /// <summary>
        /// The setter overrides the folder resolved at construction, for this instance only.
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
                // The same constant appears in all eight classes. Alias is also "md" in all of
                // them, so ToolName is the only ToolInfos value that differs between classes.
                return "Multidimension Tools.tbx";
            }
        }
        public string ToolName
        {
            get
            {
                return @"MakeNetCDFRasterLayer";
            }
        }
        public string Alias
        {
            get
            {
                return @"md";
            }
        }
        /// <summary>
        /// Returns the live array, not a copy. A property set after reading ParameterInfo shows up
        /// through the earlier reference, and writes into the returned array change what the
        /// properties return.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Looks for an XML file named after the executing assembly's path with ".config" appended.
        /// For example, an assembly at Tools.dll is paired with Tools.dll.config in the same
        /// folder.
        /// </summary>
        private string ResolveDirectory()
        {
            //Toolbox directory default to the SystemToolboxes installed with ArcGIS
            string gpToolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]";


            // With no config file present, the bracketed default string is returned unchanged.
            if (new FileInfo(Assembly.GetExecutingAssembly().Location + ".config").Exists)
            {
                XmlDocument configFile = new XmlDocument();
                // A null resolver stops Load from fetching external resources, such as a
                // referenced DTD or external entities, while it parses the config file.
                configFile.XmlResolver = null;
                configFile.Load(Assembly.GetExecutingAssembly().Location + ".config");
                // Only the first matching element is used. The path is relative to the document
                // node, so the root element must be named configuration and must hold a direct
                // child named toolbox.
                XmlNode nodeToolboxDirectory = configFile.SelectSingleNode("configuration/toolbox");
                if (nodeToolboxDirectory != null)
                    gpToolboxDirectory = nodeToolboxDirectory.Attributes["directory"].Value;
            }
            // The attribute value is returned as-is: it is not trimmed and nothing checks that the
            // directory exists.
            return gpToolboxDirectory;
        }
    }

    /// <summary>
    /// Holds the arguments for the SelectByDimension tool in four slots. The output layer or table
    /// sits last, at index 3, after the two optional selection arguments, not next to the input.
    /// </summary>
    public class SelectByDimension : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        //constructor
        public SelectByDimension()
        {
            // Four slots, indices 0 to 3. The no-argument constructor leaves all of them null.
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slot 0 only. Dimension values, selection method and output stay null until their
        /// setters run.
        /// </summary>
        public SelectByDimension(object in_layer_or_table)
        {
            m_gpParameters = new Object[4];
            // Resolves the directory before assigning the input, the same order as in every
            // constructor in this file.
            m_ToolboxDirectory = ResolveDirectory();

            this.in_layer_or_table = in_layer_or_table;
        }

        #region Tool Properties

        #region Parameters
        public object in_layer_or_table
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
        /// <summary>
        /// Index 1 here but index 6 in MakeNetCDFRasterLayer. Each class numbers its slots by its
        /// own tool's order, so indices cannot be copied from one class to another.
        /// </summary>
        public object dimension_values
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
        public string value_selection_method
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
        /// <summary>
        /// The output slot comes after the optional arguments, so ParameterInfo[3] holds it even
        /// when slots 1 and 2 are null.
        /// </summary>
        public object output_layer_or_table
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
        #endregion

        #region ToolInfos
        /// <summary>
        /// Replacing the folder here does not touch the config file. Other instances still resolve
        /// it again when they are built.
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
                return "Multidimension Tools.tbx";
            }
        }
        public string ToolName
        {
            get
            {
                return @"SelectByDimension";
            }
        }
        public string Alias
        {
            get
            {
                return @"md";
            }
        }
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Same logic as the other classes' copies. Each constructor call reads the config file
        /// again, so edits to that file affect only objects built afterwards.
        /// </summary>
        private string ResolveDirectory()
        {
            //Toolbox directory default to the SystemToolboxes installed with ArcGIS
            string gpToolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]";


            if (new FileInfo(Assembly.GetExecutingAssembly().Location + ".config").Exists)
            {
                XmlDocument configFile = new XmlDocument();
                configFile.XmlResolver = null;
                configFile.Load(Assembly.GetExecutingAssembly().Location + ".config");
                XmlNode nodeToolboxDirectory = configFile.SelectSingleNode("configuration/toolbox");
                if (nodeToolboxDirectory != null)
                    gpToolboxDirectory = nodeToolboxDirectory.Attributes["directory"].Value;
            }
            return gpToolboxDirectory;
        }
    }

    /// <summary>
    /// Holds the arguments for the RasterToNetCDF tool in nine slots. The constructor that takes
    /// arguments sets only the input raster (0) and the output file (1). Variable, units, the three
    /// dimension names, the field mapping and the compression level stay null.
    /// </summary>
    public class RasterToNetCDF : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        //constructor
        public RasterToNetCDF()
        {
            // Nine slots, covering indices 0 to 8, which compression_level uses as the last.
            m_gpParameters = new Object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The two required values go into slots 0 and 1 through their setters. Every other slot
        /// keeps its default null.
        /// </summary>
        public RasterToNetCDF(object in_raster, object out_netCDF_file)
        {
            m_gpParameters = new Object[9];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_raster = in_raster;
            this.out_netCDF_file = out_netCDF_file;
        }

        #region Tool Properties

        #region Parameters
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
        public object out_netCDF_file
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
        /// <summary>
        /// In this tool the variable comes after the output file, at slot 2. In
        /// MakeNetCDFRasterLayer it is at slot 1.
        /// </summary>
        public string variable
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
        public string variable_units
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
        public string x_dimension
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
        public string y_dimension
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
        public string band_dimension
        {
            get
            {
                return m_gpParameters[6] as string;
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        /// <summary>
        /// Stored as object. This is the one non-string optional slot in this class apart from the
        /// compression level.
        /// </summary>
        public object fields_to_dimensions
        {
            get
            {
                return m_gpParameters[7];
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }
        /// <summary>
        /// The only value-typed parameter in the file. The setter boxes the int into slot 8, and
        /// the getter unboxes it with a direct cast, not an as-cast. For example, a boxed long
        /// written into ParameterInfo[8] makes this getter throw InvalidCastException instead of
        /// returning a default.
        /// </summary>
        public int compression_level
        {
            get
            {
                return (int) m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }
        #endregion

        #region ToolInfos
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
                return "Multidimension Tools.tbx";
            }
        }
        public string ToolName
        {
            get
            {
                // Each class's ToolName equals its class name.
                return @"RasterToNetCDF";
            }
        }
        public string Alias
        {
            get
            {
                return @"md";
            }
        }
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Same lookup as the other copies. The result is stored by the constructor, so later reads
        /// of ToolboxDirectory do not touch the file.
        /// </summary>
        private string ResolveDirectory()
        {
            //Toolbox directory default to the SystemToolboxes installed with ArcGIS
            string gpToolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]";


            if (new FileInfo(Assembly.GetExecutingAssembly().Location + ".config").Exists)
            {
                XmlDocument configFile = new XmlDocument();
                configFile.XmlResolver = null;
                configFile.Load(Assembly.GetExecutingAssembly().Location + ".config");
                XmlNode nodeToolboxDirectory = configFile.SelectSingleNode("configuration/toolbox");
                if (nodeToolboxDirectory != null)
                    gpToolboxDirectory = nodeToolboxDirectory.Attributes["directory"].Value;
            }
            return gpToolboxDirectory;
        }
    }

    /// <summary>
    /// Holds the arguments for the MakeNetCDFTableView tool in six slots. Here the variable is
    /// typed object, not string as in the raster-layer classes, so its getter returns the stored
    /// value with no as-cast.
    /// </summary>
    public class MakeNetCDFTableView : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        //constructor
        public MakeNetCDFTableView()
        {
            // Six slots, indices 0 to 5.
            m_gpParameters = new Object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills the input file, variable and output table view (slots 0 to 2). Row dimension,
        /// dimension values and selection method (3 to 5) stay null.
        /// </summary>
        public MakeNetCDFTableView(object in_netCDF_file, object variable, object out_table_view)
        {
            m_gpParameters = new Object[6];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_netCDF_file = in_netCDF_file;
            this.variable = variable;
            this.out_table_view = out_table_view;
        }

        #region Tool Properties

        #region Parameters
        public object in_netCDF_file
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
        /// <summary>
        /// Accepts any object, so a string or another value type goes into slot 1 unchanged.
        /// </summary>
        public object variable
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
        public object out_table_view
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// Typed object, unlike the string dimension properties of the raster classes, so whatever
        /// the caller sets is kept without conversion.
        /// </summary>
        public object row_dimension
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
        public object dimension_values
        {
            get
            {
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        /// <summary>
        /// The only string-typed property in this class. It is null both when unset and when the
        /// slot holds a non-string.
        /// </summary>
        public string value_selection_method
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
        #endregion

        #region ToolInfos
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
                return "Multidimension Tools.tbx";
            }
        }
        public string ToolName
        {
            get
            {
                return @"MakeNetCDFTableView";
            }
        }
        public string Alias
        {
            get
            {
                return @"md";
            }
        }
        /// <summary>
        /// The array holds six entries whether or not the optional ones were set. Unset slots show
        /// as null entries, not as a shorter array.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Same config-file lookup as the other classes. Without the file, or without a
        /// configuration/toolbox node, the bracketed default is kept.
        /// </summary>
        private string ResolveDirectory()
        {
            //Toolbox directory default to the SystemToolboxes installed with ArcGIS
            string gpToolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]";


            if (new FileInfo(Assembly.GetExecutingAssembly().Location + ".config").Exists)
            {
                XmlDocument configFile = new XmlDocument();
                configFile.XmlResolver = null;
                configFile.Load(Assembly.GetExecutingAssembly().Location + ".config");
                XmlNode nodeToolboxDirectory = configFile.SelectSingleNode("configuration/toolbox");
                if (nodeToolboxDirectory != null)
                    gpToolboxDirectory = nodeToolboxDirectory.Attributes["directory"].Value;
            }
            return gpToolboxDirectory;
        }
    }

    /// <summary>
    /// Holds the arguments for the TableToNetCDF tool in four slots. The constructor that takes
    /// arguments fills three of them, leaving only fields_to_dimensions (slot 3) optional.
    /// </summary>
    public class TableToNetCDF : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        //constructor
        public TableToNetCDF()
        {
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets the table in slot 0, the field-to-variable mapping in slot 1 and the output file in
        /// slot 2.
        /// </summary>
        public TableToNetCDF(object in_table, object fields_to_variables, object out_netCDF_file)
        {
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_table = in_table;
            this.fields_to_variables = fields_to_variables;
            this.out_netCDF_file = out_netCDF_file;
        }

        #region Tool Properties

        #region Parameters
        public object in_table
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
        /// <summary>
        /// Stored as object with no check on its shape, so any value assigned here passes through
        /// ParameterInfo unchanged.
        /// </summary>
        public object fields_to_variables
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
        public object out_netCDF_file
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// Left null by both constructors and set only through this property or through
        /// ParameterInfo[3].
        /// </summary>
        public object fields_to_dimensions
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
        #endregion

        #region ToolInfos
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
                return "Multidimension Tools.tbx";
            }
        }
        public string ToolName
        {
            get
            {
                return @"TableToNetCDF";
            }
        }
        public string Alias
        {
            get
            {
                return @"md";
            }
        }
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Same lookup as the other copies. Its result does not depend on which tool class calls
        /// it.
        /// </summary>
        private string ResolveDirectory()
        {
            //Toolbox directory default to the SystemToolboxes installed with ArcGIS
            string gpToolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]";


            if (new FileInfo(Assembly.GetExecutingAssembly().Location + ".config").Exists)
            {
                XmlDocument configFile = new XmlDocument();
                configFile.XmlResolver = null;
                configFile.Load(Assembly.GetExecutingAssembly().Location + ".config");
                XmlNode nodeToolboxDirectory = configFile.SelectSingleNode("configuration/toolbox");
                if (nodeToolboxDirectory != null)
                    gpToolboxDirectory = nodeToolboxDirectory.Attributes["directory"].Value;
            }
            return gpToolboxDirectory;
        }
    }

    /// <summary>
    /// Holds the arguments for the MakeNetCDFFeatureLayer tool in ten slots, the largest array in
    /// the file. The constructor that takes arguments fills slots 0 to 4. Row dimension, z and m
    /// variables, dimension values and selection method (5 to 9) stay null.
    /// </summary>
    public class MakeNetCDFFeatureLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        //constructor
        public MakeNetCDFFeatureLayer()
        {
            // Ten slots, indices 0 to 9. The value_selection_method property uses 9.
            m_gpParameters = new Object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The x and y variables are strings and take slots 2 and 3. The variable itself is an
        /// object in slot 1.
        /// </summary>
        public MakeNetCDFFeatureLayer(object in_netCDF_file, object variable, string x_variable, string y_variable, object out_feature_layer)
        {
            m_gpParameters = new Object[10];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_netCDF_file = in_netCDF_file;
            this.variable = variable;
            this.x_variable = x_variable;
            this.y_variable = y_variable;
            this.out_feature_layer = out_feature_layer;
        }

        #region Tool Properties

        #region Parameters
        public object in_netCDF_file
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
        public object variable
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
        public string x_variable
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
        public string y_variable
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
        public object out_feature_layer
        {
            get
            {
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        public object row_dimension
        {
            get
            {
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        /// <summary>
        /// A string slot at index 6. It reads back as null until set.
        /// </summary>
        public string z_variable
        {
            get
            {
                return m_gpParameters[6] as string;
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        /// <summary>
        /// A public parameter property mapped to slot 7, not a backing field like m_gpParameters or
        /// m_ToolboxDirectory.
        /// </summary>
        public string m_variable
        {
            get
            {
                return m_gpParameters[7] as string;
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }
        public object dimension_values
        {
            get
            {
                return m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }
        /// <summary>
        /// The last slot, index 9. In this class the selection method comes after the dimension
        /// values, as it does in the other classes that have both.
        /// </summary>
        public string value_selection_method
        {
            get
            {
                return m_gpParameters[9] as string;
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }
        #endregion

        #region ToolInfos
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
                return "Multidimension Tools.tbx";
            }
        }
        public string ToolName
        {
            get
            {
                return @"MakeNetCDFFeatureLayer";
            }
        }
        public string Alias
        {
            get
            {
                return @"md";
            }
        }
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Same lookup as the other copies. A directory set through the setter afterwards overrides
        /// the result.
        /// </summary>
        private string ResolveDirectory()
        {
            //Toolbox directory default to the SystemToolboxes installed with ArcGIS
            string gpToolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]";


            if (new FileInfo(Assembly.GetExecutingAssembly().Location + ".config").Exists)
            {
                XmlDocument configFile = new XmlDocument();
                configFile.XmlResolver = null;
                configFile.Load(Assembly.GetExecutingAssembly().Location + ".config");
                XmlNode nodeToolboxDirectory = configFile.SelectSingleNode("configuration/toolbox");
                if (nodeToolboxDirectory != null)
                    gpToolboxDirectory = nodeToolboxDirectory.Attributes["directory"].Value;
            }
            return gpToolboxDirectory;
        }
    }

    /// <summary>
    /// Holds the arguments for the FeatureToNetCDF tool. It uses the same four-slot layout as
    /// TableToNetCDF, with input features in slot 0 where that class takes a table.
    /// </summary>
    public class FeatureToNetCDF : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        //constructor
        public FeatureToNetCDF()
        {
            // Four slots, indices 0 to 3.
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2. The optional fields_to_dimensions slot stays null.
        /// </summary>
        public FeatureToNetCDF(object in_features, object fields_to_variables, object out_netCDF_file)
        {
            m_gpParameters = new Object[4];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_features = in_features;
            this.fields_to_variables = fields_to_variables;
            this.out_netCDF_file = out_netCDF_file;
        }

        #region Tool Properties

        #region Parameters
        public object in_features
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
        public object fields_to_variables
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
        public object out_netCDF_file
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        /// <summary>
        /// Optional slot 3. Nothing here fills it unless the property or ParameterInfo[3] is
        /// written.
        /// </summary>
        public object fields_to_dimensions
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
        #endregion

        #region ToolInfos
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
                return "Multidimension Tools.tbx";
            }
        }
        public string ToolName
        {
            get
            {
                return @"FeatureToNetCDF";
            }
        }
        public string Alias
        {
            get
            {
                return @"md";
            }
        }
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Same lookup as the other copies, repeated per class, so a change to the lookup has to be
        /// made in each class separately.
        /// </summary>
        private string ResolveDirectory()
        {
            //Toolbox directory default to the SystemToolboxes installed with ArcGIS
            string gpToolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]";


            if (new FileInfo(Assembly.GetExecutingAssembly().Location + ".config").Exists)
            {
                XmlDocument configFile = new XmlDocument();
                configFile.XmlResolver = null;
                configFile.Load(Assembly.GetExecutingAssembly().Location + ".config");
                XmlNode nodeToolboxDirectory = configFile.SelectSingleNode("configuration/toolbox");
                if (nodeToolboxDirectory != null)
                    gpToolboxDirectory = nodeToolboxDirectory.Attributes["directory"].Value;
            }
            return gpToolboxDirectory;
        }
    }

    /// <summary>
    /// Holds the arguments for the MakeOPeNDAPRasterLayer tool. Its nine slots follow
    /// MakeNetCDFRasterLayer, except that slot 0 takes a URL instead of a file and slot 5 holds
    /// extent where that class holds band_dimension.
    /// </summary>
    public class MakeOPeNDAPRasterLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        //constructor
        public MakeOPeNDAPRasterLayer()
        {
            // Nine slots, indices 0 to 8, the same size as MakeNetCDFRasterLayer.
            m_gpParameters = new Object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Assigns the URL, the variable, the x and y dimensions and the output layer to slots 0 to
        /// 4. Extent and the later optional slots stay null.
        /// </summary>
        public MakeOPeNDAPRasterLayer(object in_opendap_URL, string variable, string x_dimension, string y_dimension, object out_raster_layer)
        {
            m_gpParameters = new Object[9];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_opendap_URL = in_opendap_URL;
            this.variable = variable;
            this.x_dimension = x_dimension;
            this.y_dimension = y_dimension;
            this.out_raster_layer = out_raster_layer;
        }

        #region Tool Properties

        #region Parameters
        /// <summary>
        /// Stored unconverted as object. Nothing in this class checks the value's form.
        /// </summary>
        public object in_opendap_URL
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
        public string variable
        {
            get
            {
                return m_gpParameters[1] as string;
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        public string x_dimension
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
        public string y_dimension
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
        public object out_raster_layer
        {
            get
            {
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        /// <summary>
        /// Kept as object in slot 5, so the caller's extent value passes through ParameterInfo
        /// unchanged.
        /// </summary>
        public object extent
        {
            get
            {
                return m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        public object dimension_values
        {
            get
            {
                return m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        public string value_selection_method
        {
            get
            {
                return m_gpParameters[7] as string;
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }
        /// <summary>
        /// The last index, 8, as in the NetCDF raster-layer class. Both classes keep cell
        /// registration at the end.
        /// </summary>
        public string cell_registration
        {
            get
            {
                return m_gpParameters[8] as string;
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }
        #endregion

        #region ToolInfos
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
                return "Multidimension Tools.tbx";
            }
        }
        public string ToolName
        {
            get
            {
                return @"MakeOPeNDAPRasterLayer";
            }
        }
        public string Alias
        {
            get
            {
                return @"md";
            }
        }
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Same lookup as every other copy in the file. It returns either the bracketed default or
        /// the directory attribute of the first configuration/toolbox element.
        /// </summary>
        private string ResolveDirectory()
        {
            //Toolbox directory default to the SystemToolboxes installed with ArcGIS
            string gpToolboxDirectory = @"[SYSTEMTOOLBOXLOCATION]";


            if (new FileInfo(Assembly.GetExecutingAssembly().Location + ".config").Exists)
            {
                XmlDocument configFile = new XmlDocument();
                configFile.XmlResolver = null;
                configFile.Load(Assembly.GetExecutingAssembly().Location + ".config");
                XmlNode nodeToolboxDirectory = configFile.SelectSingleNode("configuration/toolbox");
                if (nodeToolboxDirectory != null)
                    gpToolboxDirectory = nodeToolboxDirectory.Attributes["directory"].Value;
            }
            // The constructor stores this value in m_ToolboxDirectory. Until the setter runs, the
            // ToolboxDirectory getter returns that stored value.
            return gpToolboxDirectory;
        }
    }

}
