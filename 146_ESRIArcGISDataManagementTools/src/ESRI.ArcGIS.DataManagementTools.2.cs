/*
 * Wraps ten mosaic-dataset geoprocessing tools as parameter holders. Each class keeps a
 * fixed-length object array whose slots are read and written by named properties. It exposes that
 * array, with constant tool, toolbox and alias strings, through its IGPProcess members. Every
 * constructor first allocates the array, then looks for a config file beside the executing
 * assembly to find a toolbox directory, falling back to a literal placeholder. Constructors with
 * arguments fill only their leading required slots; every other slot stays null until its property
 * is set. ParameterInfo hands out the live array, and int or double properties unbox on read, so
 * reading one before it is set throws.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
    /// <summary>
    /// Holds the inputs of the AddRastersToMosaicDataset tool in slot order and reports the tool
    /// and toolbox names through its IGPProcess members; it runs nothing by itself.
    /// </summary>
    public class AddRastersToMosaicDataset : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Backing store for every tool parameter. Each property owns exactly one index, so the
        /// length must equal the number of parameter properties, here 21 (indexes 0 to 20). Adding
        /// a property means enlarging both allocations in the constructors, or its getter and
        /// setter throw IndexOutOfRangeException.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Set once per construction by ResolveDirectory and replaceable later through
        /// ToolboxDirectory.
        /// </summary>
        private string m_ToolboxDirectory;

        /// <summary>
        /// Leaves all 21 slots null; the three inputs the other constructor takes must then be
        /// assigned through their properties before the array is handed on.
        /// </summary>
        public AddRastersToMosaicDataset()
        {
            // Allocated before anything else, because the property setters used by the other
            // constructor index straight into it.
            m_gpParameters = new object[21];
            // Reads the config file from disk on every construction, so creating many instances
            // repeats that file check and parse.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0, 1 and 2 in that order through the setters; the other 18 slots stay null.
        /// </summary>
        public AddRastersToMosaicDataset(object in_mosaic_dataset, object raster_type, object input_path)
        {
            m_gpParameters = new object[21];
            m_ToolboxDirectory = ResolveDirectory();
            // The this prefix picks the property over the same-named parameter; without it the
            // parameter would be assigned to itself and slot 0 would stay null.
            this.in_mosaic_dataset = in_mosaic_dataset;
            this.raster_type = raster_type;
            this.input_path = input_path;
        }

        /// <summary>
        /// Typed object, so a path string or any other object is stored unchecked in slot 0.
        /// </summary>
        public object in_mosaic_dataset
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

        public object raster_type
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

        public object input_path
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
        /// String options like this one are read with as string, which yields null both when the
        /// slot was never set and when it holds a non-string written through ParameterInfo.
        /// </summary>
        public string update_cellsize_ranges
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

        public string update_boundary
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

        public string update_overviews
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
        /// Value-typed parameter: the setter boxes the int into slot 6 and the getter unboxes it
        /// again.
        /// </summary>
        public int maximum_pyramid_levels
        {
            get
            {
                // Unboxing throws NullReferenceException while slot 6 is still null, and
                // InvalidCastException if it holds anything but a boxed int, such as a boxed long
                // written through ParameterInfo. Setting 3 and then reading gives back 3.
                return (int)m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        public double maximum_cell_size
        {
            get
            {
                // The slot must hold a boxed double exactly. Assigning 5 through this property
                // works because the int literal becomes 5.0 before boxing, but a boxed int 5
                // written through ParameterInfo makes this cast throw.
                return (double)m_gpParameters[7];
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        public int minimum_dimension
        {
            get
            {
                // Same unboxing rule as maximum_pyramid_levels, applied to slot 8.
                return (int)m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }

        /// <summary>
        /// Object-typed, so whatever spatial reference representation the caller has is kept as
        /// given in slot 9.
        /// </summary>
        public object spatial_reference
        {
            get
            {
                return m_gpParameters[9];
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }

        public string filter
        {
            get
            {
                return m_gpParameters[10] as string;
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }

        public string sub_folder
        {
            get
            {
                return m_gpParameters[11] as string;
            }
            set
            {
                m_gpParameters[11] = value;
            }
        }

        /// <summary>
        /// Stored as a plain string; no check limits it to particular values.
        /// </summary>
        public string duplicate_items_action
        {
            get
            {
                return m_gpParameters[12] as string;
            }
            set
            {
                m_gpParameters[12] = value;
            }
        }

        public string build_pyramids
        {
            get
            {
                return m_gpParameters[13] as string;
            }
            set
            {
                m_gpParameters[13] = value;
            }
        }

        public string calculate_statistics
        {
            get
            {
                return m_gpParameters[14] as string;
            }
            set
            {
                m_gpParameters[14] = value;
            }
        }

        public string build_thumbnails
        {
            get
            {
                return m_gpParameters[15] as string;
            }
            set
            {
                m_gpParameters[15] = value;
            }
        }

        public string operation_description
        {
            get
            {
                return m_gpParameters[16] as string;
            }
            set
            {
                m_gpParameters[16] = value;
            }
        }

        public string force_spatial_reference
        {
            get
            {
                return m_gpParameters[17] as string;
            }
            set
            {
                m_gpParameters[17] = value;
            }
        }

        public string estimate_statistics
        {
            get
            {
                return m_gpParameters[18] as string;
            }
            set
            {
                m_gpParameters[18] = value;
            }
        }

        /// <summary>
        /// Slot 19 is object-typed and may stay null; nothing in this class reads it.
        /// </summary>
        public object aux_inputs
        {
            get
            {
                return m_gpParameters[19];
            }
            set
            {
                m_gpParameters[19] = value;
            }
        }

        /// <summary>
        /// Last slot, index 20. The output parameter is stored like any input, and no code in this
        /// class fills it in.
        /// </summary>
        public object out_mosaic_dataset
        {
            get
            {
                return m_gpParameters[20];
            }
            set
            {
                m_gpParameters[20] = value;
            }
        }

        /// <summary>
        /// The current toolbox directory 
        /// </summary>
        public string ToolboxDirectory
        {
            // Returns whatever ResolveDirectory produced unless a caller has overwritten it since.
            get {return m_ToolboxDirectory; }
            // Stored as given, with no check that the directory exists or that the value is
            // non-null.
            set {m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The name of the toolbox containing this tool
        /// </summary>
        public string ToolboxName
        {
            // Constant, and the same string in every class of this namespace.
            get {return "Data Management Tools.tbx";}
        }

        /// <summary>
        /// The current tool name
        /// </summary>
        public string ToolName
        {
            // Matches the class name, as in each class here.
            get{return "AddRastersToMosaicDataset";}
        }

        /// <summary>
        /// The tool's alias
        /// </summary>
        public string Alias
        {
            // Same alias string in every class of the namespace.
            get{return "management";}
        }

        /// <summary>
        /// An array representing the parameters of the tool in definition order
        /// </summary>
        public object[] ParameterInfo
        {
            // Returns the live array, not a copy, so writes made through it show up in the
            // properties and the other way round.
            get {return m_gpParameters;}
        }

        /// <summary>
        /// Resolve the directory of the toolbox enclosing this class, read from the
        /// assembly's config file when one exists.
        /// <returns>The toolbox directory</returns>
        /// </summary>
        private string ResolveDirectory()
        {
            // Fallback returned unchanged when the config file or its toolbox element is absent.
            string toolDir = "[SYSTEMTOOLBOXLOCATION]";

            // Builds the config path by appending ".config" to the full assembly file path, so
            // Tools.dll becomes Tools.dll.config in the same folder.
            string thisClassLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // Exists is false for a missing file, so the fallback is kept and no XML is parsed.
            if((new System.IO.FileInfo(thisClassLocation).Exists))
            {
                System.Xml.XmlDocument settingsDocument = new System.Xml.XmlDocument();
                // With no resolver, the document loads without fetching external DTDs or entities
                // that the file refers to.
                settingsDocument.XmlResolver = null;
                // A malformed file makes Load throw XmlException; nothing here catches it, so the
                // calling constructor fails with it.
                settingsDocument.Load(thisClassLocation);
                // The path is relative to the document, so the root element must be named
                // configuration, and only the first toolbox child is used, as in
                // <configuration><toolbox directory="tools"/></configuration>.
                System.Xml.XmlNode node = settingsDocument.SelectSingleNode("configuration/toolbox");
                // A config file without that element also leaves the fallback in place.
                if(node != null)
                {
                    // Taken verbatim: no trimming, path normalisation or existence test is
                    // applied.
                    toolDir = node.Attributes["directory"].Value;
                }
            }
            return toolDir;
        }
    }
    /// <summary>
    /// Parameter holder for BuildBoundary. All five properties are object or string, so unlike the
    /// numeric-heavy tools no getter here throws on an unset slot.
    /// </summary>
    public class BuildBoundary : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Length 5 matches indexes 0 to 4 used by the properties below.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Holds the directory from ResolveDirectory or a later ToolboxDirectory assignment.
        /// </summary>
        private string m_ToolboxDirectory;

        /// <summary>
        /// Leaves all five slots null, including the mosaic dataset input.
        /// </summary>
        public BuildBoundary()
        {
            m_gpParameters = new object[5];
            // Runs after the array exists; the order only matters for the other constructor, whose
            // setter call comes last.
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only the input dataset is taken; where_clause, both string options and the output remain
        /// null.
        /// </summary>
        public BuildBoundary(object in_mosaic_dataset)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            // Writes slot 0 through the property, the same path a later caller would use.
            this.in_mosaic_dataset = in_mosaic_dataset;
        }

        public object in_mosaic_dataset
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
        /// Object-typed here, so an expression string or any other value is kept as is.
        /// </summary>
        public object where_clause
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
        /// Returns null when unset; the setter accepts only strings or null.
        /// </summary>
        public string append_to_existing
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
        /// Same as string pattern, slot 3.
        /// </summary>
        public string simplification_method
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
        /// Output parameter in slot 4, the last index of this array.
        /// </summary>
        public object out_mosaic_dataset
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
        /// The current toolbox directory 
        /// </summary>
        public string ToolboxDirectory
        {
            // Holds the resolved directory until a caller replaces it.
            get {return m_ToolboxDirectory; }
            // Overwrites the value read from the config file for this instance only.
            set {m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The name of the toolbox containing this tool
        /// </summary>
        public string ToolboxName
        {
            // Same toolbox name as every other tool class here.
            get {return "Data Management Tools.tbx";}
        }

        /// <summary>
        /// The current tool name
        /// </summary>
        public string ToolName
        {
            // Tool name string, equal to the class name.
            get{return "BuildBoundary";}
        }

        /// <summary>
        /// The tool's alias
        /// </summary>
        public string Alias
        {
            // Shared alias constant.
            get{return "management";}
        }

        /// <summary>
        /// An array representing the parameters of the tool in definition order
        /// </summary>
        public object[] ParameterInfo
        {
            // Exposes the same five-element array the properties use; resizing or replacing
            // entries through it bypasses the typed setters.
            get {return m_gpParameters;}
        }

        /// <summary>
        /// Resolve the directory of the toolbox enclosing this class, read from the
        /// assembly's config file when one exists.
        /// <returns>The toolbox directory</returns>
        /// </summary>
        private string ResolveDirectory()
        {
            // Default kept when no usable configuration is found.
            string toolDir = "[SYSTEMTOOLBOXLOCATION]";

            // The config file name is the assembly file path plus ".config".
            string thisClassLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // When the file is missing, parsing is skipped and the default is returned.
            if((new System.IO.FileInfo(thisClassLocation).Exists))
            {
                System.Xml.XmlDocument settingsDocument = new System.Xml.XmlDocument();
                // No external resources referenced by the file are resolved while loading.
                settingsDocument.XmlResolver = null;
                // A parse error propagates out of the constructor as XmlException.
                settingsDocument.Load(thisClassLocation);
                // Only the first configuration/toolbox element counts; later ones are ignored.
                System.Xml.XmlNode node = settingsDocument.SelectSingleNode("configuration/toolbox");
                if(node != null)
                {
                    // Replaces the default with the attribute text as written.
                    toolDir = node.Attributes["directory"].Value;
                }
            }
            // Either the default literal or the configured directory.
            return toolDir;
        }
    }
    /// <summary>
    /// Parameter holder for BuildFootprints, with many numeric settings whose getters unbox and
    /// therefore need their slot set first.
    /// </summary>
    public class BuildFootprints : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Seventeen slots, indexes 0 to 16; nine of them back int or double properties.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// All 17 slots start null, so every numeric getter throws until its setter has run.
        /// </summary>
        public BuildFootprints()
        {
            m_gpParameters = new object[17];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets only slot 0; the 16 optional parameters stay null.
        /// </summary>
        public BuildFootprints(object in_mosaic_dataset)
        {
            m_gpParameters = new object[17];
            m_ToolboxDirectory = ResolveDirectory();
            // Goes through the setter, which writes index 0.
            this.in_mosaic_dataset = in_mosaic_dataset;
        }

        public object in_mosaic_dataset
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
        /// Object-typed filter, stored unchecked.
        /// </summary>
        public object where_clause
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
        /// Object-typed rather than string, so any value is kept for slot 2.
        /// </summary>
        public object reset_footprint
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
        /// Double parameter at slot 3.
        /// </summary>
        public double min_data_value
        {
            get
            {
                // Unboxes to double; a null slot throws NullReferenceException and a boxed float
                // or int written through ParameterInfo throws InvalidCastException. Setting 0.5
                // then reading returns 0.5.
                return (double)m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>
        /// Double parameter at slot 4, stored independently of min_data_value; nothing here
        /// compares the two.
        /// </summary>
        public double max_data_value
        {
            get
            {
                return (double)m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        /// <summary>
        /// Int parameter at slot 5.
        /// </summary>
        public int approx_num_vertices
        {
            get
            {
                // Unboxes an int; unset means an exception, so check ParameterInfo for null before
                // reading if the slot may be empty.
                return (int)m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        /// <summary>
        /// Double at slot 6; a negative value is stored as given.
        /// </summary>
        public double shrink_distance
        {
            get
            {
                return (double)m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        /// <summary>
        /// String switch at slot 7, null until set.
        /// </summary>
        public string maintain_edges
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
        /// String switch at slot 8, read back with as string.
        /// </summary>
        public string skip_derived_images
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

        public string update_boundary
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

        /// <summary>
        /// Int at slot 10, unboxed on every read.
        /// </summary>
        public int request_size
        {
            get
            {
                return (int)m_gpParameters[10];
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }

        /// <summary>
        /// Int at slot 11, same unboxing rule.
        /// </summary>
        public int min_region_size
        {
            get
            {
                return (int)m_gpParameters[11];
            }
            set
            {
                m_gpParameters[11] = value;
            }
        }

        public string simplification_method
        {
            get
            {
                return m_gpParameters[12] as string;
            }
            set
            {
                m_gpParameters[12] = value;
            }
        }

        /// <summary>
        /// Double at slot 13.
        /// </summary>
        public double edge_tolerance
        {
            get
            {
                return (double)m_gpParameters[13];
            }
            set
            {
                m_gpParameters[13] = value;
            }
        }

        /// <summary>
        /// Int at slot 14.
        /// </summary>
        public int max_sliver_size
        {
            get
            {
                return (int)m_gpParameters[14];
            }
            set
            {
                m_gpParameters[14] = value;
            }
        }

        /// <summary>
        /// Double at slot 15, the last numeric slot before the output.
        /// </summary>
        public double min_thinness_ratio
        {
            get
            {
                return (double)m_gpParameters[15];
            }
            set
            {
                m_gpParameters[15] = value;
            }
        }

        /// <summary>
        /// Output in slot 16, the final index.
        /// </summary>
        public object out_mosaic_dataset
        {
            get
            {
                return m_gpParameters[16];
            }
            set
            {
                m_gpParameters[16] = value;
            }
        }

        /// <summary>
        /// The current toolbox directory 
        /// </summary>
        public string ToolboxDirectory
        {
            // Returns the stored directory string.
            get {return m_ToolboxDirectory; }
            // Lets a caller point this instance at another directory after construction.
            set {m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The name of the toolbox containing this tool
        /// </summary>
        public string ToolboxName
        {
            // Shared toolbox name.
            get {return "Data Management Tools.tbx";}
        }

        /// <summary>
        /// The current tool name
        /// </summary>
        public string ToolName
        {
            // Tool name returned to the interface.
            get{return "BuildFootprints";}
        }

        /// <summary>
        /// The tool's alias
        /// </summary>
        public string Alias
        {
            // Shared alias.
            get{return "management";}
        }

        /// <summary>
        /// An array representing the parameters of the tool in definition order
        /// </summary>
        public object[] ParameterInfo
        {
            // The same array as m_gpParameters; its numeric slots hold boxed values exactly as the
            // setters wrote them.
            get {return m_gpParameters;}
        }

        /// <summary>
        /// Resolve the directory of the toolbox enclosing this class, read from the
        /// assembly's config file when one exists.
        /// <returns>The toolbox directory</returns>
        /// </summary>
        private string ResolveDirectory()
        {
            // Default directory string used when configuration gives nothing.
            string toolDir = "[SYSTEMTOOLBOXLOCATION]";

            // Derives the config path from the executing assembly's location.
            string thisClassLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // Skips XML work entirely when no config file exists.
            if((new System.IO.FileInfo(thisClassLocation).Exists))
            {
                System.Xml.XmlDocument settingsDocument = new System.Xml.XmlDocument();
                // Loading does not fetch external DTDs or entities.
                settingsDocument.XmlResolver = null;
                // Any load failure leaves the constructor with an exception.
                settingsDocument.Load(thisClassLocation);
                // Looks for a toolbox element directly under a root configuration element.
                System.Xml.XmlNode node = settingsDocument.SelectSingleNode("configuration/toolbox");
                if(node != null)
                {
                    // Uses the directory attribute text unchanged.
                    toolDir = node.Attributes["directory"].Value;
                }
            }
            // Result stored by the constructor into m_ToolboxDirectory.
            return toolDir;
        }
    }
    /// <summary>
    /// Parameter holder for BuildOverviews, with seven slots, all of object or string type, so no
    /// getter throws on an unset slot.
    /// </summary>
    public class BuildOverviews : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Length 7: input, filter, four string switches and the output.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// All slots stay null.
        /// </summary>
        public BuildOverviews()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets the input dataset only; the four switches remain null until assigned.
        /// </summary>
        public BuildOverviews(object in_mosaic_dataset)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_mosaic_dataset = in_mosaic_dataset;
        }

        public object in_mosaic_dataset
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
        /// Object-typed filter at slot 1.
        /// </summary>
        public object where_clause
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
        /// String switch at slot 2; reading before setting returns null.
        /// </summary>
        public string define_missing_tiles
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
        /// String switch at slot 3.
        /// </summary>
        public string generate_overviews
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
        /// String switch at slot 4.
        /// </summary>
        public string generate_missing_images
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

        /// <summary>
        /// String switch at slot 5.
        /// </summary>
        public string regenerate_stale_images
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
        /// Output at slot 6, the last index.
        /// </summary>
        public object out_mosaic_dataset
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

        /// <summary>
        /// The current toolbox directory 
        /// </summary>
        public string ToolboxDirectory
        {
            // Returns the resolved or overridden directory.
            get {return m_ToolboxDirectory; }
            // Replaces the directory for this instance.
            set {m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The name of the toolbox containing this tool
        /// </summary>
        public string ToolboxName
        {
            // Same toolbox name constant.
            get {return "Data Management Tools.tbx";}
        }

        /// <summary>
        /// The current tool name
        /// </summary>
        public string ToolName
        {
            // Tool name.
            get{return "BuildOverviews";}
        }

        /// <summary>
        /// The tool's alias
        /// </summary>
        public string Alias
        {
            // Alias constant.
            get{return "management";}
        }

        /// <summary>
        /// An array representing the parameters of the tool in definition order
        /// </summary>
        public object[] ParameterInfo
        {
            // Live array of seven entries.
            get {return m_gpParameters;}
        }

        /// <summary>
        /// Resolve the directory of the toolbox enclosing this class, read from the
        /// assembly's config file when one exists.
        /// <returns>The toolbox directory</returns>
        /// </summary>
        private string ResolveDirectory()
        {
            // Returned when no config value is found.
            string toolDir = "[SYSTEMTOOLBOXLOCATION]";

            // Path of the optional config file next to the assembly.
            string thisClassLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // Missing file keeps the default.
            if((new System.IO.FileInfo(thisClassLocation).Exists))
            {
                System.Xml.XmlDocument settingsDocument = new System.Xml.XmlDocument();
                // External references in the file are not resolved.
                settingsDocument.XmlResolver = null;
                // Throws on malformed XML.
                settingsDocument.Load(thisClassLocation);
                // First matching toolbox element only.
                System.Xml.XmlNode node = settingsDocument.SelectSingleNode("configuration/toolbox");
                if(node != null)
                {
                    // Directory attribute text replaces the default.
                    toolDir = node.Attributes["directory"].Value;
                }
            }
            // Value handed back to the constructor.
            return toolDir;
        }
    }
    /// <summary>
    /// Parameter holder for BuildSeamlines. Unlike most tools here, the output is not the last
    /// slot: three numeric settings follow it.
    /// </summary>
    public class BuildSeamlines : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Twenty slots, indexes 0 to 19, with the output at 16 and numeric parameters at 8, 10,
        /// 17, 18 and 19.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// Leaves every slot null.
        /// </summary>
        public BuildSeamlines()
        {
            m_gpParameters = new object[20];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets the input dataset only.
        /// </summary>
        public BuildSeamlines(object in_mosaic_dataset)
        {
            m_gpParameters = new object[20];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_mosaic_dataset = in_mosaic_dataset;
        }

        public object in_mosaic_dataset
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
        /// Object-typed, so a number or a string is stored as given in slot 1.
        /// </summary>
        public object cell_size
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

        public string sort_method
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

        public string sort_order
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
        /// Object-typed at slot 4.
        /// </summary>
        public object order_by_attribute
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

        public object order_by_base_value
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
        /// Object-typed at slot 6.
        /// </summary>
        public object view_point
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

        public string computation_method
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
        /// Double at slot 8; unboxing fails if unset.
        /// </summary>
        public double blend_width
        {
            get
            {
                // Reading before any assignment throws NullReferenceException; assigning 10
                // through the property stores 10.0.
                return (double)m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }

        public string blend_type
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

        /// <summary>
        /// Int at slot 10.
        /// </summary>
        public int request_size
        {
            get
            {
                // Unboxes an int; a boxed double from ParameterInfo throws InvalidCastException.
                return (int)m_gpParameters[10];
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }

        public string request_size_type
        {
            get
            {
                return m_gpParameters[11] as string;
            }
            set
            {
                m_gpParameters[11] = value;
            }
        }

        public string blend_width_units
        {
            get
            {
                return m_gpParameters[12] as string;
            }
            set
            {
                m_gpParameters[12] = value;
            }
        }

        /// <summary>
        /// Object-typed at slot 13.
        /// </summary>
        public object area_of_interest
        {
            get
            {
                return m_gpParameters[13];
            }
            set
            {
                m_gpParameters[13] = value;
            }
        }

        /// <summary>
        /// Filter at slot 14, later than in the other tools, where it sits at slot 1.
        /// </summary>
        public object where_clause
        {
            get
            {
                return m_gpParameters[14];
            }
            set
            {
                m_gpParameters[14] = value;
            }
        }

        public string update_existing
        {
            get
            {
                return m_gpParameters[15] as string;
            }
            set
            {
                m_gpParameters[15] = value;
            }
        }

        /// <summary>
        /// Output at slot 16, placed before the last three numeric parameters.
        /// </summary>
        public object out_mosaic_dataset
        {
            get
            {
                return m_gpParameters[16];
            }
            set
            {
                m_gpParameters[16] = value;
            }
        }

        /// <summary>
        /// Int at slot 17, after the output.
        /// </summary>
        public int min_region_size
        {
            get
            {
                // Throws while slot 17 is null.
                return (int)m_gpParameters[17];
            }
            set
            {
                m_gpParameters[17] = value;
            }
        }

        /// <summary>
        /// Double at slot 18.
        /// </summary>
        public double min_thinness_ratio
        {
            get
            {
                return (double)m_gpParameters[18];
            }
            set
            {
                m_gpParameters[18] = value;
            }
        }

        /// <summary>
        /// Int at slot 19, the final index of the 20-element array.
        /// </summary>
        public int max_sliver_size
        {
            get
            {
                return (int)m_gpParameters[19];
            }
            set
            {
                m_gpParameters[19] = value;
            }
        }

        /// <summary>
        /// The current toolbox directory 
        /// </summary>
        public string ToolboxDirectory
        {
            // Returns the stored directory.
            get {return m_ToolboxDirectory; }
            // Overrides the resolved directory.
            set {m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The name of the toolbox containing this tool
        /// </summary>
        public string ToolboxName
        {
            // Shared toolbox name.
            get {return "Data Management Tools.tbx";}
        }

        /// <summary>
        /// The current tool name
        /// </summary>
        public string ToolName
        {
            // Tool name.
            get{return "BuildSeamlines";}
        }

        /// <summary>
        /// The tool's alias
        /// </summary>
        public string Alias
        {
            // Shared alias.
            get{return "management";}
        }

        /// <summary>
        /// An array representing the parameters of the tool in definition order
        /// </summary>
        public object[] ParameterInfo
        {
            // The live 20-element array, in the slot order of the properties above.
            get {return m_gpParameters;}
        }

        /// <summary>
        /// Resolve the directory of the toolbox enclosing this class, read from the
        /// assembly's config file when one exists.
        /// <returns>The toolbox directory</returns>
        /// </summary>
        private string ResolveDirectory()
        {
            // Default directory string.
            string toolDir = "[SYSTEMTOOLBOXLOCATION]";

            // Config path is the assembly path plus ".config".
            string thisClassLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // No file means no parsing.
            if((new System.IO.FileInfo(thisClassLocation).Exists))
            {
                System.Xml.XmlDocument settingsDocument = new System.Xml.XmlDocument();
                // No external resolution during load.
                settingsDocument.XmlResolver = null;
                // A malformed file aborts construction with an exception.
                settingsDocument.Load(thisClassLocation);
                // Root must be configuration; the first toolbox child wins.
                System.Xml.XmlNode node = settingsDocument.SelectSingleNode("configuration/toolbox");
                if(node != null)
                {
                    // Attribute text used verbatim.
                    toolDir = node.Attributes["directory"].Value;
                }
            }
            // Returned to the constructor.
            return toolDir;
        }
    }
    /// <summary>
    /// Parameter holder for CalculateCellSizeRanges, eight slots with two double factors.
    /// </summary>
    public class CalculateCellSizeRanges : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Length 8: indexes 0 to 7.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// All eight slots start null.
        /// </summary>
        public CalculateCellSizeRanges()
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only slot 0 is filled.
        /// </summary>
        public CalculateCellSizeRanges(object in_mosaic_dataset)
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_mosaic_dataset = in_mosaic_dataset;
        }

        public object in_mosaic_dataset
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
        /// Object-typed filter at slot 1.
        /// </summary>
        public object where_clause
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
        /// String switch at slot 2.
        /// </summary>
        public string do_compute_min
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
        /// String switch at slot 3.
        /// </summary>
        public string do_compute_max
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
        /// Double at slot 4.
        /// </summary>
        public double max_range_factor
        {
            get
            {
                // Throws if read before being set; 2 assigned through the property reads back as
                // 2.0.
                return (double)m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        /// <summary>
        /// Double at slot 5, with the same unboxing rule.
        /// </summary>
        public double cell_size_tolerance_factor
        {
            get
            {
                return (double)m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        /// <summary>
        /// String switch at slot 6.
        /// </summary>
        public string update_missing_only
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
        /// Output at slot 7, the last index.
        /// </summary>
        public object out_mosaic_dataset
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
        /// The current toolbox directory 
        /// </summary>
        public string ToolboxDirectory
        {
            // Returns the stored directory.
            get {return m_ToolboxDirectory; }
            // Overrides it for this instance.
            set {m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The name of the toolbox containing this tool
        /// </summary>
        public string ToolboxName
        {
            // Shared toolbox name.
            get {return "Data Management Tools.tbx";}
        }

        /// <summary>
        /// The current tool name
        /// </summary>
        public string ToolName
        {
            // Tool name.
            get{return "CalculateCellSizeRanges";}
        }

        /// <summary>
        /// The tool's alias
        /// </summary>
        public string Alias
        {
            // Shared alias.
            get{return "management";}
        }

        /// <summary>
        /// An array representing the parameters of the tool in definition order
        /// </summary>
        public object[] ParameterInfo
        {
            // Live array of eight entries.
            get {return m_gpParameters;}
        }

        /// <summary>
        /// Resolve the directory of the toolbox enclosing this class, read from the
        /// assembly's config file when one exists.
        /// <returns>The toolbox directory</returns>
        /// </summary>
        private string ResolveDirectory()
        {
            // Default directory.
            string toolDir = "[SYSTEMTOOLBOXLOCATION]";

            // Assembly path with ".config" appended.
            string thisClassLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // Missing file keeps the default.
            if((new System.IO.FileInfo(thisClassLocation).Exists))
            {
                System.Xml.XmlDocument settingsDocument = new System.Xml.XmlDocument();
                // Loading resolves no external references.
                settingsDocument.XmlResolver = null;
                // XmlException on bad XML reaches the caller.
                settingsDocument.Load(thisClassLocation);
                // First configuration/toolbox element only.
                System.Xml.XmlNode node = settingsDocument.SelectSingleNode("configuration/toolbox");
                if(node != null)
                {
                    // Directory attribute copied unchanged.
                    toolDir = node.Attributes["directory"].Value;
                }
            }
            // Result for the constructor.
            return toolDir;
        }
    }
    /// <summary>
    /// Parameter holder for ColorBalanceMosaicDataset, nine slots with one double.
    /// </summary>
    public class ColorBalanceMosaicDataset : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Length 9: indexes 0 to 8.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// All nine slots start null.
        /// </summary>
        public ColorBalanceMosaicDataset()
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Only slot 0 is filled.
        /// </summary>
        public ColorBalanceMosaicDataset(object in_mosaic_dataset)
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_mosaic_dataset = in_mosaic_dataset;
        }

        public object in_mosaic_dataset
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
        /// String at slot 1.
        /// </summary>
        public string balancing_method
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

        /// <summary>
        /// String at slot 2.
        /// </summary>
        public string color_surface_type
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
        /// Object at slot 3, stored unchecked.
        /// </summary>
        public object target_raster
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

        /// <summary>
        /// Object at slot 4.
        /// </summary>
        public object exclude_raster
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
        /// String at slot 5.
        /// </summary>
        public string stretch_type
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
        /// The only value-typed property of this tool, at slot 6.
        /// </summary>
        public double gamma
        {
            get
            {
                // Throws NullReferenceException until set, and InvalidCastException for a boxed
                // int put in through ParameterInfo.
                return (double)m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        /// <summary>
        /// String at slot 7.
        /// </summary>
        public string block_field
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
        /// Output at slot 8, the last index.
        /// </summary>
        public object out_mosaic_dataset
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
        /// The current toolbox directory 
        /// </summary>
        public string ToolboxDirectory
        {
            // Returns the stored directory.
            get {return m_ToolboxDirectory; }
            // Overrides it.
            set {m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The name of the toolbox containing this tool
        /// </summary>
        public string ToolboxName
        {
            // Shared toolbox name.
            get {return "Data Management Tools.tbx";}
        }

        /// <summary>
        /// The current tool name
        /// </summary>
        public string ToolName
        {
            // Tool name.
            get{return "ColorBalanceMosaicDataset";}
        }

        /// <summary>
        /// The tool's alias
        /// </summary>
        public string Alias
        {
            // Shared alias.
            get{return "management";}
        }

        /// <summary>
        /// An array representing the parameters of the tool in definition order
        /// </summary>
        public object[] ParameterInfo
        {
            // Live nine-element array.
            get {return m_gpParameters;}
        }

        /// <summary>
        /// Resolve the directory of the toolbox enclosing this class, read from the
        /// assembly's config file when one exists.
        /// <returns>The toolbox directory</returns>
        /// </summary>
        private string ResolveDirectory()
        {
            // Default directory.
            string toolDir = "[SYSTEMTOOLBOXLOCATION]";

            // Config path derived from the assembly path.
            string thisClassLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // Skip parsing when the file is missing.
            if((new System.IO.FileInfo(thisClassLocation).Exists))
            {
                System.Xml.XmlDocument settingsDocument = new System.Xml.XmlDocument();
                // No external resolution.
                settingsDocument.XmlResolver = null;
                // Parse errors propagate.
                settingsDocument.Load(thisClassLocation);
                // First matching element.
                System.Xml.XmlNode node = settingsDocument.SelectSingleNode("configuration/toolbox");
                if(node != null)
                {
                    // Attribute used as written.
                    toolDir = node.Attributes["directory"].Value;
                }
            }
            // Returned value.
            return toolDir;
        }
    }
    /// <summary>
    /// Parameter holder for ComputeDirtyArea, four slots, none value-typed.
    /// </summary>
    public class ComputeDirtyArea : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Length 4: input, filter, timestamp and output.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// All four slots start null.
        /// </summary>
        public ComputeDirtyArea()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0, 2 and 3 but skips slot 1, so where_clause stays null unless set
        /// afterwards.
        /// </summary>
        public ComputeDirtyArea(object in_mosaic_dataset, string timestamp, object out_feature_class)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_mosaic_dataset = in_mosaic_dataset;
            // The timestamp is stored as the string passed in; no date parsing happens here.
            this.timestamp = timestamp;
            this.out_feature_class = out_feature_class;
        }

        public object in_mosaic_dataset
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
        /// Object-typed filter at slot 1, the one slot the second constructor leaves empty.
        /// </summary>
        public object where_clause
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
        /// String at slot 2; as string returns null if a non-string was written through
        /// ParameterInfo.
        /// </summary>
        public string timestamp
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
        /// Output feature class at slot 3, the last index.
        /// </summary>
        public object out_feature_class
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

        /// <summary>
        /// The current toolbox directory 
        /// </summary>
        public string ToolboxDirectory
        {
            // Returns the stored directory.
            get {return m_ToolboxDirectory; }
            // Overrides it.
            set {m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The name of the toolbox containing this tool
        /// </summary>
        public string ToolboxName
        {
            // Shared toolbox name.
            get {return "Data Management Tools.tbx";}
        }

        /// <summary>
        /// The current tool name
        /// </summary>
        public string ToolName
        {
            // Tool name.
            get{return "ComputeDirtyArea";}
        }

        /// <summary>
        /// The tool's alias
        /// </summary>
        public string Alias
        {
            // Shared alias.
            get{return "management";}
        }

        /// <summary>
        /// An array representing the parameters of the tool in definition order
        /// </summary>
        public object[] ParameterInfo
        {
            // Live four-element array.
            get {return m_gpParameters;}
        }

        /// <summary>
        /// Resolve the directory of the toolbox enclosing this class, read from the
        /// assembly's config file when one exists.
        /// <returns>The toolbox directory</returns>
        /// </summary>
        private string ResolveDirectory()
        {
            // Default directory.
            string toolDir = "[SYSTEMTOOLBOXLOCATION]";

            // Config path beside the assembly.
            string thisClassLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // Missing file keeps the default.
            if((new System.IO.FileInfo(thisClassLocation).Exists))
            {
                System.Xml.XmlDocument settingsDocument = new System.Xml.XmlDocument();
                // No external resolution.
                settingsDocument.XmlResolver = null;
                // Parse errors propagate.
                settingsDocument.Load(thisClassLocation);
                // First matching element.
                System.Xml.XmlNode node = settingsDocument.SelectSingleNode("configuration/toolbox");
                if(node != null)
                {
                    // Attribute used verbatim.
                    toolDir = node.Attributes["directory"].Value;
                }
            }
            // Returned value.
            return toolDir;
        }
    }
    /// <summary>
    /// Parameter holder for CreateMosaicDataset, eight slots led by the workspace, name and
    /// coordinate system.
    /// </summary>
    public class CreateMosaicDataset : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Length 8: indexes 0 to 7.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// All slots start null.
        /// </summary>
        public CreateMosaicDataset()
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2; num_bands and the rest stay null, so num_bands must be set before it
        /// is read.
        /// </summary>
        public CreateMosaicDataset(object in_workspace, string in_mosaicdataset_name, object coordinate_system)
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_workspace = in_workspace;
            // The name is stored as the string passed in, without validation.
            this.in_mosaicdataset_name = in_mosaicdataset_name;
            this.coordinate_system = coordinate_system;
        }

        /// <summary>
        /// Object-typed at slot 0.
        /// </summary>
        public object in_workspace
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

        public string in_mosaicdataset_name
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

        /// <summary>
        /// Object-typed at slot 2.
        /// </summary>
        public object coordinate_system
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
        /// Int at slot 3.
        /// </summary>
        public int num_bands
        {
            get
            {
                // Unboxing throws while slot 3 is null; setting 3 reads back 3.
                return (int)m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>
        /// String at slot 4.
        /// </summary>
        public string pixel_type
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

        /// <summary>
        /// String at slot 5.
        /// </summary>
        public string product_definition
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
        /// Object at slot 6.
        /// </summary>
        public object product_band_definitions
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

        /// <summary>
        /// Output at slot 7, the last index.
        /// </summary>
        public object out_mosaic_dataset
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
        /// The current toolbox directory 
        /// </summary>
        public string ToolboxDirectory
        {
            // Returns the stored directory.
            get {return m_ToolboxDirectory; }
            // Overrides it.
            set {m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The name of the toolbox containing this tool
        /// </summary>
        public string ToolboxName
        {
            // Shared toolbox name.
            get {return "Data Management Tools.tbx";}
        }

        /// <summary>
        /// The current tool name
        /// </summary>
        public string ToolName
        {
            // Tool name.
            get{return "CreateMosaicDataset";}
        }

        /// <summary>
        /// The tool's alias
        /// </summary>
        public string Alias
        {
            // Shared alias.
            get{return "management";}
        }

        /// <summary>
        /// An array representing the parameters of the tool in definition order
        /// </summary>
        public object[] ParameterInfo
        {
            // Live eight-element array.
            get {return m_gpParameters;}
        }

        /// <summary>
        /// Resolve the directory of the toolbox enclosing this class, read from the
        /// assembly's config file when one exists.
        /// <returns>The toolbox directory</returns>
        /// </summary>
        private string ResolveDirectory()
        {
            // Default directory.
            string toolDir = "[SYSTEMTOOLBOXLOCATION]";

            // Config path beside the assembly.
            string thisClassLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // Missing file keeps the default.
            if((new System.IO.FileInfo(thisClassLocation).Exists))
            {
                System.Xml.XmlDocument settingsDocument = new System.Xml.XmlDocument();
                // No external resolution.
                settingsDocument.XmlResolver = null;
                // Parse errors propagate.
                settingsDocument.Load(thisClassLocation);
                // First matching element.
                System.Xml.XmlNode node = settingsDocument.SelectSingleNode("configuration/toolbox");
                if(node != null)
                {
                    // Attribute used verbatim.
                    toolDir = node.Attributes["directory"].Value;
                }
            }
            // Returned value.
            return toolDir;
        }
    }
    /// <summary>
    /// Parameter holder for CreateReferencedMosaicDataset. Its output sits at slot 1, right after
    /// the input, rather than at the end.
    /// </summary>
    public class CreateReferencedMosaicDataset : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Length 14: indexes 0 to 13, with value types at 3 and 12.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// All fourteen slots start null.
        /// </summary>
        public CreateReferencedMosaicDataset()
        {
            m_gpParameters = new object[14];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills the input and the output, slots 0 and 1; the other twelve stay null.
        /// </summary>
        public CreateReferencedMosaicDataset(object in_dataset, object out_mosaic_dataset)
        {
            m_gpParameters = new object[14];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_dataset = in_dataset;
            this.out_mosaic_dataset = out_mosaic_dataset;
        }

        public object in_dataset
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
        /// Output at slot 1, not the last index as in most tools here.
        /// </summary>
        public object out_mosaic_dataset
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

        public object coordinate_system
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
        /// Int at slot 3.
        /// </summary>
        public int number_of_bands
        {
            get
            {
                // Throws until set; a boxed long from ParameterInfo also fails the cast.
                return (int)m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public string pixel_type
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

        /// <summary>
        /// Object-typed filter at slot 5.
        /// </summary>
        public object where_clause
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

        public object in_template_dataset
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

        /// <summary>
        /// Object at slot 7.
        /// </summary>
        public object extent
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

        public string select_using_features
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

        /// <summary>
        /// Object at slot 9.
        /// </summary>
        public object lod_field
        {
            get
            {
                return m_gpParameters[9];
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }

        /// <summary>
        /// Object at slot 10.
        /// </summary>
        public object minPS_field
        {
            get
            {
                return m_gpParameters[10];
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }

        /// <summary>
        /// Object at slot 11.
        /// </summary>
        public object maxPS_field
        {
            get
            {
                return m_gpParameters[11];
            }
            set
            {
                m_gpParameters[11] = value;
            }
        }

        /// <summary>
        /// Double at slot 12.
        /// </summary>
        public double pixelSize
        {
            get
            {
                // Unboxes a double; an unset slot throws NullReferenceException.
                return (double)m_gpParameters[12];
            }
            set
            {
                m_gpParameters[12] = value;
            }
        }

        /// <summary>
        /// String at slot 13, the last index.
        /// </summary>
        public string build_boundary
        {
            get
            {
                return m_gpParameters[13] as string;
            }
            set
            {
                m_gpParameters[13] = value;
            }
        }

        /// <summary>
        /// The current toolbox directory 
        /// </summary>
        public string ToolboxDirectory
        {
            // Returns the stored directory.
            get {return m_ToolboxDirectory; }
            // Overrides it.
            set {m_ToolboxDirectory = value; }
        }

        /// <summary>
        /// The name of the toolbox containing this tool
        /// </summary>
        public string ToolboxName
        {
            // Shared toolbox name.
            get {return "Data Management Tools.tbx";}
        }

        /// <summary>
        /// The current tool name
        /// </summary>
        public string ToolName
        {
            // Tool name.
            get{return "CreateReferencedMosaicDataset";}
        }

        /// <summary>
        /// The tool's alias
        /// </summary>
        public string Alias
        {
            // Shared alias.
            get{return "management";}
        }

        /// <summary>
        /// An array representing the parameters of the tool in definition order
        /// </summary>
        public object[] ParameterInfo
        {
            // Live fourteen-element array.
            get {return m_gpParameters;}
        }

        /// <summary>
        /// Resolve the directory of the toolbox enclosing this class, read from the
        /// assembly's config file when one exists.
        /// <returns>The toolbox directory</returns>
        /// </summary>
        private string ResolveDirectory()
        {
            // Default directory.
            string toolDir = "[SYSTEMTOOLBOXLOCATION]";

            // Config path beside the assembly.
            string thisClassLocation = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // Missing file keeps the default.
            if((new System.IO.FileInfo(thisClassLocation).Exists))
            {
                System.Xml.XmlDocument settingsDocument = new System.Xml.XmlDocument();
                // No external resolution.
                settingsDocument.XmlResolver = null;
                // Parse errors propagate.
                settingsDocument.Load(thisClassLocation);
                // First matching element.
                System.Xml.XmlNode node = settingsDocument.SelectSingleNode("configuration/toolbox");
                if(node != null)
                {
                    // Attribute used verbatim.
                    toolDir = node.Attributes["directory"].Value;
                }
            }
            // Returned value.
            return toolDir;
        }
    }
}
