/*
 * Wraps thirteen geoprocessing tools from one toolbox as IGPProcess objects, each holding its tool
 * arguments in a fixed-length object array that ParameterInfo hands out in slot order. Named
 * properties are thin views onto those slots. Constructors size the array and fill only the slots
 * they take as arguments, leaving the rest null. Every class answers the same toolbox name and
 * alias, and the classes differ only in ToolName and in their slot layout. Each instance also
 * resolves a toolbox directory at construction from an optional XML config file beside the
 * executing assembly, and the ToolboxDirectory setter can later override that value.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
    using System;
    using System.Reflection;
    using System.Xml;
    using ESRI.ArcGIS.Geoprocessor;
    using System.IO;
    
    /// <summary>
    /// Five argument slots: 0 input mosaic dataset, 1 where clause, 2 block field, 3 row limit
    /// stored as a boxed int, 4 output mosaic dataset. The usual order is to construct the object,
    /// set the optional properties, then hand it to whatever consumes IGPProcess. Nothing in this
    /// class validates values or runs the tool.
    /// </summary>
    public class MergeMosaicDatasetItems : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        /// <summary>
        /// Positional argument store that every property shares and that ParameterInfo returns as
        /// it is. The constructor fixes its length, and each property addresses one index, so a
        /// property pointing past that length would throw IndexOutOfRangeException.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Holds the directory found by ResolveDirectory at construction, or whatever the
        /// ToolboxDirectory setter last stored.
        /// </summary>
        private string m_ToolboxDirectory;
        
        /// <summary>
        /// Leaves all five slots null, so every argument must come in through the properties before
        /// the object is used.
        /// </summary>
        public MergeMosaicDatasetItems()
        {
            // The length of five must cover the highest index any property uses, here 4 for
            // out_mosaic_dataset.
            m_gpParameters = new object[5];
            m_ToolboxDirectory=  ResolveDirectory();
        }
        
        /// <summary>
        /// Only slot 0 is filled here; slots 1 to 4 stay null until their properties are set.
        /// </summary>
        public MergeMosaicDatasetItems(object in_mosaic_dataset)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory= ResolveDirectory();
            // Assigns through the property rather than the array, so the mapping from name to
            // index lives in one place.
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
        
        public object block_field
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
        /// Unlike the object-typed slots, this one is read back with an unboxing cast, so it must
        /// be set before it is read.
        /// </summary>
        public int max_rows_per_merged_items
        {
            get
            {
                // Unboxing a null slot throws NullReferenceException. A slot holding anything
                // other than a boxed int throws InvalidCastException, which can happen because
                // ParameterInfo exposes the array. For example, reading this property after only
                // the one-argument constructor throws.
                return (int)(m_gpParameters[3]);
            }
            set
            {
                m_gpParameters[3] = value; 
            }
        }
        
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
        /// Set the location of the parent toolbox using the ToolboxDirectory property, 
        /// otherwise an attempt will be made to use the tool.
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return m_ToolboxDirectory;
            }
            set
            {
                // Overwrites the value resolved at construction; ResolveDirectory never runs again
                // for this instance, so the assigned value sticks.
                m_ToolboxDirectory = value;
            }
        }

        /// <summary>
        /// Every class in this namespace returns this same toolbox file name and the same Alias;
        /// only ToolName and the slot layout tell the tools apart.
        /// </summary>
        public string ToolboxName
        {
            get
            {
                return "Data Management Tools.tbx";
            }
        }
        
        public string ToolName
        {
            get
            {
                return "MergeMosaicDatasetItems";
            }
        }
        
        public string Alias
        {
            get
            {
                return "management";
            }
        }
        
        /// <summary>
        /// Returns the field itself, not a copy. Writes into the returned array change what the
        /// properties read, and property writes show up in an array obtained earlier.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Returns the directory attribute of the first configuration/toolbox element in the
        /// assembly's .config file. When the file or the element is absent, it returns the
        /// bracketed token unchanged. It runs on every construction, so each new instance rereads
        /// the file from disk.
        /// </summary>
        private string ResolveDirectory()
        {
            // This string allows the user to dynamically specify the toolbox directory name at run-time
            //  without changing code, by including the string key in the {} in their config file
            //  Example: <toolbox directory="data\scripts"/>
            string toolDirIsDynamicKey = @"[SYSTEMTOOLBOXLOCATION]";

            // Appends .config to the full path of the loaded assembly file, so an assembly at
            // Tools.dll is paired with Tools.dll.config in the same folder.
            string TBXConfigPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            // A missing file is not an error, and the placeholder is returned. A file that exists
            // but is not well-formed XML makes Load throw XmlException out of the constructor.
            if (new System.IO.FileInfo(TBXConfigPath).Exists == true)
            {
                XmlDocument config = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities that the file
                // refers to.
                config.XmlResolver = null;
                config.Load(TBXConfigPath);
                // The path is relative to the document node, so it matches only a root element
                // named configuration with a toolbox child. If there are several toolbox children,
                // only the first is used.
                XmlNode gpToolboxNode = config.SelectSingleNode(@"configuration/toolbox");

                if (gpToolboxNode != null)
                {
                    // The toolbox element must carry a directory attribute. When it is missing,
                    // the attribute indexer gives null and reading Value throws
                    // NullReferenceException.
                    toolDirIsDynamicKey = gpToolboxNode.Attributes["directory"].Value;
                }
            }

            // Returns either the configured directory or the placeholder; nothing checks that the
            // directory exists.
            return toolDirIsDynamicKey;
        }
    }
    
    /// <summary>
    /// Three slots: 0 input mosaic dataset, 1 where clause, 2 output mosaic dataset. The layout is
    /// that of MergeMosaicDatasetItems without the block field and row limit. The where clause
    /// stays at index 1, but the output moves from index 4 to index 2.
    /// </summary>
    public class SplitMosaicDatasetItems : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public SplitMosaicDatasetItems()
        {
            // All three slots start null.
            m_gpParameters = new object[3];
            m_ToolboxDirectory=  ResolveDirectory();
        }
        
        public SplitMosaicDatasetItems(object in_mosaic_dataset)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory= ResolveDirectory();
            // The input is the only argument this constructor takes; where_clause and
            // out_mosaic_dataset are set afterwards through their properties.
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
        
        public object out_mosaic_dataset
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
        /// Set the location of the parent toolbox using the ToolboxDirectory property, 
        /// otherwise an attempt will be made to use the tool.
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
                return "Data Management Tools.tbx";
            }
        }
        
        public string ToolName
        {
            get
            {
                return "SplitMosaicDatasetItems";
            }
        }
        
        public string Alias
        {
            get
            {
                return "management";
            }
        }
        
        public object[] ParameterInfo
        {
            get
            {
                // Live array of three entries. An entry never set stays null in what the consumer
                // receives.
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Same lookup as MergeMosaicDatasetItems.ResolveDirectory. No class here shares this code,
        /// so a change to the config format has to be made in every class's copy.
        /// </summary>
        private string ResolveDirectory()
        {
            // This string allows the user to dynamically specify the toolbox directory name at run-time
            //  without changing code, by including the string key in the {} in their config file
            //  Example: <toolbox directory="data\scripts"/>
            string toolDirIsDynamicKey = @"[SYSTEMTOOLBOXLOCATION]";

            string TBXConfigPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(TBXConfigPath).Exists == true)
            {
                XmlDocument config = new XmlDocument();
                // Keeps external DTD and entity references in the config file from being fetched
                // during Load.
                config.XmlResolver = null;
                config.Load(TBXConfigPath);
                XmlNode gpToolboxNode = config.SelectSingleNode(@"configuration/toolbox");

                if (gpToolboxNode != null)
                {
                    // Overrides the placeholder only when the element exists; an element that
                    // lacks a directory attribute throws here.
                    toolDirIsDynamicKey = gpToolboxNode.Attributes["directory"].Value;
                }
            }

            return toolDirIsDynamicKey;
        }
    }
    
    /// <summary>
    /// Four slots: 0 input raster, 1 panchromatic image, 2 band indexes as text, 3 a string output.
    /// The two-argument constructor fills the first two slots; slots 2 and 3 stay null unless set.
    /// </summary>
    public class ComputePansharpenWeights : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public ComputePansharpenWeights()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory=  ResolveDirectory();
        }
        
        public ComputePansharpenWeights(object in_raster, object in_panchromatic_image)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory= ResolveDirectory();
            // The order of these two assignments does not matter, because each property writes
            // only its own index.
            this.in_raster = in_raster;
            this.in_panchromatic_image = in_panchromatic_image;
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
        
        public object in_panchromatic_image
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
        /// String-typed view of slot 2. The setter accepts only strings, but the getter uses as, so
        /// a non-string placed into slot 2 through ParameterInfo reads back as null instead of
        /// throwing.
        /// </summary>
        public System.String band_indexes
        {
            get
            {
                return m_gpParameters[2] as System.String;
            }
            set
            {
                m_gpParameters[2] = value; 
            }
        }
                
        public System.String out_string
        {
            get
            {
                // Reads with as, like band_indexes; it returns null until something stores a
                // string in slot 3.
                return m_gpParameters[3] as System.String;
            }
            set
            {
                m_gpParameters[3] = value; 
            }
        }
                        

        /// <summary>
        /// Set the location of the parent toolbox using the ToolboxDirectory property, 
        /// otherwise an attempt will be made to use the tool.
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
                return "Data Management Tools.tbx";
            }
        }
        
        public string ToolName
        {
            get
            {
                return "ComputePansharpenWeights";
            }
        }
        
        public string Alias
        {
            get
            {
                return "management";
            }
        }
        
        public object[] ParameterInfo
        {
            get
            {
                // Hands out the same array that the four properties read and write.
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Same placeholder fallback as in the other classes, so constructing this tool also
        /// touches the file system.
        /// </summary>
        private string ResolveDirectory()
        {
            // This string allows the user to dynamically specify the toolbox directory name at run-time
            //  without changing code, by including the string key in the {} in their config file
            //  Example: <toolbox directory="data\scripts"/>
            string toolDirIsDynamicKey = @"[SYSTEMTOOLBOXLOCATION]";

            string TBXConfigPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(TBXConfigPath).Exists == true)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                // Load reads the whole file. IO errors propagate out of the constructor, for
                // example when the file is locked or removed between the Exists check and this
                // call.
                config.Load(TBXConfigPath);
                XmlNode gpToolboxNode = config.SelectSingleNode(@"configuration/toolbox");

                if (gpToolboxNode != null)
                {
                    toolDirIsDynamicKey = gpToolboxNode.Attributes["directory"].Value;
                }
            }

            return toolDirIsDynamicKey;
        }
    }
    
    /// <summary>
    /// Nine slots. The four-argument constructor fills slots 0 to 3: update features, base
    /// features, output feature class and search distance. Slots 4 to 8 hold match fields, a match
    /// table, a change tolerance, compare fields and the line-direction text; this class never
    /// requires them.
    /// </summary>
    public class DetectFeatureChanges : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public DetectFeatureChanges()
        {
            // Nine nulls; nothing checks that slots 0 to 3 are set before the object is used.
            m_gpParameters = new object[9];
            m_ToolboxDirectory=  ResolveDirectory();
        }
        
        public DetectFeatureChanges(object update_features, object base_features, object out_feature_class, object search_distance)
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory= ResolveDirectory();
            this.update_features = update_features;
            this.base_features = base_features;
            this.out_feature_class = out_feature_class;
            // search_distance is typed as object, so any value is stored as given, and value types
            // are boxed.
            this.search_distance = search_distance;
        }
        
        public object update_features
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
        
        public object base_features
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
        
        public object out_feature_class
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
        
        public object search_distance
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
        
        public object match_fields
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
        
        public object out_match_table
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
        
        public object change_tolerance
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
        
        public object compare_fields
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
                
        public System.String compare_line_direction
        {
            get
            {
                // Last slot, index 8. It is read with as, so a non-string there reads as null.
                return m_gpParameters[8] as System.String;
            }
            set
            {
                m_gpParameters[8] = value; 
            }
        }
                        

        /// <summary>
        /// Set the location of the parent toolbox using the ToolboxDirectory property, 
        /// otherwise an attempt will be made to use the tool.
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
                return "Data Management Tools.tbx";
            }
        }
        
        public string ToolName
        {
            get
            {
                return "DetectFeatureChanges";
            }
        }
        
        public string Alias
        {
            get
            {
                return "management";
            }
        }
        
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Reads the config on every construction, so building many DetectFeatureChanges objects in
        /// a loop rereads the file each time.
        /// </summary>
        private string ResolveDirectory()
        {
            // This string allows the user to dynamically specify the toolbox directory name at run-time
            //  without changing code, by including the string key in the {} in their config file
            //  Example: <toolbox directory="data\scripts"/>
            string toolDirIsDynamicKey = @"[SYSTEMTOOLBOXLOCATION]";

            string TBXConfigPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(TBXConfigPath).Exists == true)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(TBXConfigPath);
                // SelectSingleNode returns null when no element matches, and the following check
                // turns that null into the placeholder fallback.
                XmlNode gpToolboxNode = config.SelectSingleNode(@"configuration/toolbox");

                if (gpToolboxNode != null)
                {
                    toolDirIsDynamicKey = gpToolboxNode.Attributes["directory"].Value;
                }
            }

            return toolDirIsDynamicKey;
        }
    }
    
    /// <summary>
    /// Eight slots: 0 input dataset, 1 output dataset, 2 output coordinate system, 3 transform
    /// method, 4 input coordinate system, 5 preserve-shape text, 6 maximum deviation, 7 vertical
    /// text. The output coordinate system sits at index 2 and the input one at index 4. Swapping
    /// which index each property targets would silently pass each value in the other's position.
    /// </summary>
    public class Project : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public Project()
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory=  ResolveDirectory();
        }
        
        /// <summary>
        /// Fills slots 0, 1 and 2. Transform method, input coordinate system and the remaining
        /// options stay null.
        /// </summary>
        public Project(object in_dataset, object out_dataset, object out_coor_system)
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory= ResolveDirectory();
            this.in_dataset = in_dataset;
            this.out_dataset = out_dataset;
            this.out_coor_system = out_coor_system;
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
        
        public object out_dataset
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
        
        public object out_coor_system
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
        
        public object transform_method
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
        
        public object in_coor_system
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
                
        public System.String preserve_shape
        {
            get
            {
                // Text slot read with as. preserve_shape and vertical are the only two
                // string-typed properties in this class.
                return m_gpParameters[5] as System.String;
            }
            set
            {
                m_gpParameters[5] = value; 
            }
        }
        
        /// <summary>
        /// Object-typed, so a numeric or text deviation is stored as given.
        /// </summary>
        public object max_deviation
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
                
        public System.String vertical
        {
            get
            {
                return m_gpParameters[7] as System.String;
            }
            set
            {
                m_gpParameters[7] = value; 
            }
        }
                        

        /// <summary>
        /// Set the location of the parent toolbox using the ToolboxDirectory property, 
        /// otherwise an attempt will be made to use the tool.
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
                return "Data Management Tools.tbx";
            }
        }
        
        public string ToolName
        {
            get
            {
                return "Project";
            }
        }
        
        public string Alias
        {
            get
            {
                return "management";
            }
        }
        
        public object[] ParameterInfo
        {
            get
            {
                // The same eight-entry array the properties use, not a copy.
                return m_gpParameters;
            }
        }

        /// <summary>
        /// The fallback token, the config lookup and the override path match every other class in
        /// this namespace.
        /// </summary>
        private string ResolveDirectory()
        {
            // This string allows the user to dynamically specify the toolbox directory name at run-time
            //  without changing code, by including the string key in the {} in their config file
            //  Example: <toolbox directory="data\scripts"/>
            string toolDirIsDynamicKey = @"[SYSTEMTOOLBOXLOCATION]";

            string TBXConfigPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(TBXConfigPath).Exists == true)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(TBXConfigPath);
                // Only a toolbox element under a root named configuration counts; any other
                // element in the file is ignored.
                XmlNode gpToolboxNode = config.SelectSingleNode(@"configuration/toolbox");

                if (gpToolboxNode != null)
                {
                    toolDirIsDynamicKey = gpToolboxNode.Attributes["directory"].Value;
                }
            }

            return toolDirIsDynamicKey;
        }
    }
    
    /// <summary>
    /// Six slots: 0 input feature class or dataset, 1 output workspace, 2 output coordinate system,
    /// 3 template dataset, 4 transformation text, 5 a derived output. Property names here use
    /// capitalised words, unlike most other classes, but storage works the same way.
    /// </summary>
    public class BatchProject : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public BatchProject()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory=  ResolveDirectory();
        }
        
        /// <summary>
        /// Takes only the input and the output workspace; the coordinate system and template
        /// dataset are left for the caller to set.
        /// </summary>
        public BatchProject(object Input_Feature_Class_or_Dataset, object Output_Workspace)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory= ResolveDirectory();
            this.Input_Feature_Class_or_Dataset = Input_Feature_Class_or_Dataset;
            this.Output_Workspace = Output_Workspace;
        }
        
        public object Input_Feature_Class_or_Dataset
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
        
        public object Output_Workspace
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
        
        public object Output_Coordinate_System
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
        
        public object Template_dataset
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
                
        public System.String Transformation
        {
            get
            {
                // Text slot 4, read back with as.
                return m_gpParameters[4] as System.String;
            }
            set
            {
                m_gpParameters[4] = value; 
            }
        }
        
        /// <summary>
        /// Slot 5 is exposed for reading and writing like any other, and nothing in this class
        /// fills it.
        /// </summary>
        public object Derived_Output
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
        /// Set the location of the parent toolbox using the ToolboxDirectory property, 
        /// otherwise an attempt will be made to use the tool.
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
                return "Data Management Tools.tbx";
            }
        }
        
        public string ToolName
        {
            get
            {
                return "BatchProject";
            }
        }
        
        public string Alias
        {
            get
            {
                return "management";
            }
        }
        
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Per-instance copy of the directory lookup.
        /// </summary>
        private string ResolveDirectory()
        {
            // This string allows the user to dynamically specify the toolbox directory name at run-time
            //  without changing code, by including the string key in the {} in their config file
            //  Example: <toolbox directory="data\scripts"/>
            string toolDirIsDynamicKey = @"[SYSTEMTOOLBOXLOCATION]";

            string TBXConfigPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(TBXConfigPath).Exists == true)
            {
                XmlDocument config = new XmlDocument();
                // With the resolver turned off, the config file is parsed on its own, without
                // fetching anything it references.
                config.XmlResolver = null;
                config.Load(TBXConfigPath);
                XmlNode gpToolboxNode = config.SelectSingleNode(@"configuration/toolbox");

                if (gpToolboxNode != null)
                {
                    toolDirIsDynamicKey = gpToolboxNode.Attributes["directory"].Value;
                }
            }

            return toolDirIsDynamicKey;
        }
    }
    
    /// <summary>
    /// Six slots: 0 input features, 1 geometry properties, 2 length unit text, 3 area unit text, 4
    /// coordinate system, 5 modified input features. The two-argument constructor fills slots 0 and
    /// 1.
    /// </summary>
    public class AddGeometryAttributes : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public AddGeometryAttributes()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory=  ResolveDirectory();
        }
        
        public AddGeometryAttributes(object Input_Features, object Geometry_Properties)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory= ResolveDirectory();
            this.Input_Features = Input_Features;
            this.Geometry_Properties = Geometry_Properties;
        }
        
        public object Input_Features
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
        
        public object Geometry_Properties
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
                
        public System.String Length_Unit
        {
            get
            {
                // Length_Unit and Area_Unit are both string views read with as, so a non-string
                // stored through ParameterInfo makes them read as null.
                return m_gpParameters[2] as System.String;
            }
            set
            {
                m_gpParameters[2] = value; 
            }
        }
                
        public System.String Area_Unit
        {
            get
            {
                return m_gpParameters[3] as System.String;
            }
            set
            {
                m_gpParameters[3] = value; 
            }
        }
        
        public object Coordinate_System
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
        /// Last slot, index 5; in this class only its own setter writes it.
        /// </summary>
        public object Modified_Input_Features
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
        /// Set the location of the parent toolbox using the ToolboxDirectory property, 
        /// otherwise an attempt will be made to use the tool.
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
                return "Data Management Tools.tbx";
            }
        }
        
        public string ToolName
        {
            get
            {
                return "AddGeometryAttributes";
            }
        }
        
        public string Alias
        {
            get
            {
                return "management";
            }
        }
        
        public object[] ParameterInfo
        {
            get
            {
                // Live six-entry array.
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Resolved once per instance at construction, so later edits to the config file do not
        /// reach objects already built.
        /// </summary>
        private string ResolveDirectory()
        {
            // This string allows the user to dynamically specify the toolbox directory name at run-time
            //  without changing code, by including the string key in the {} in their config file
            //  Example: <toolbox directory="data\scripts"/>
            string toolDirIsDynamicKey = @"[SYSTEMTOOLBOXLOCATION]";

            string TBXConfigPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(TBXConfigPath).Exists == true)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(TBXConfigPath);
                XmlNode gpToolboxNode = config.SelectSingleNode(@"configuration/toolbox");

                if (gpToolboxNode != null)
                {
                    // Returns the attribute text as written in the file, with no path
                    // normalisation and no existence check.
                    toolDirIsDynamicKey = gpToolboxNode.Attributes["directory"].Value;
                }
            }

            return toolDirIsDynamicKey;
        }
    }
    
    /// <summary>
    /// Two slots: 0 input relationship class, 1 output relationship class. The one-argument
    /// constructor leaves the output slot null.
    /// </summary>
    public class MigrateRelationshipClass : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public MigrateRelationshipClass()
        {
            // Two entries, the smallest layout in this namespace, shared with the two network
            // classes.
            m_gpParameters = new object[2];
            m_ToolboxDirectory=  ResolveDirectory();
        }
        
        public MigrateRelationshipClass(object in_relationship_class)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory= ResolveDirectory();
            this.in_relationship_class = in_relationship_class;
        }
        
        public object in_relationship_class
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
        
        public object out_relationship_class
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
        /// Set the location of the parent toolbox using the ToolboxDirectory property, 
        /// otherwise an attempt will be made to use the tool.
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
                return "Data Management Tools.tbx";
            }
        }
        
        public string ToolName
        {
            get
            {
                return "MigrateRelationshipClass";
            }
        }
        
        public string Alias
        {
            get
            {
                return "management";
            }
        }
        
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Same config lookup as the other classes; a missing file gives the placeholder.
        /// </summary>
        private string ResolveDirectory()
        {
            // This string allows the user to dynamically specify the toolbox directory name at run-time
            //  without changing code, by including the string key in the {} in their config file
            //  Example: <toolbox directory="data\scripts"/>
            string toolDirIsDynamicKey = @"[SYSTEMTOOLBOXLOCATION]";

            string TBXConfigPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(TBXConfigPath).Exists == true)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(TBXConfigPath);
                XmlNode gpToolboxNode = config.SelectSingleNode(@"configuration/toolbox");

                if (gpToolboxNode != null)
                {
                    toolDirIsDynamicKey = gpToolboxNode.Attributes["directory"].Value;
                }
            }

            return toolDirIsDynamicKey;
        }
    }
    
    /// <summary>
    /// Two slots, 0 input layer and 1 output layer. The two-argument constructor fills both, so
    /// after it every argument this class knows of is set.
    /// </summary>
    public class FindDisconnectedFeaturesInGeometricNetwork : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public FindDisconnectedFeaturesInGeometricNetwork()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory=  ResolveDirectory();
        }
        
        public FindDisconnectedFeaturesInGeometricNetwork(object in_layer, object out_layer)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory= ResolveDirectory();
            this.in_layer = in_layer;
            this.out_layer = out_layer;
        }
        
        public object in_layer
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
        
        public object out_layer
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
        /// Set the location of the parent toolbox using the ToolboxDirectory property, 
        /// otherwise an attempt will be made to use the tool.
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
                return "Data Management Tools.tbx";
            }
        }
        
        public string ToolName
        {
            get
            {
                return "FindDisconnectedFeaturesInGeometricNetwork";
            }
        }
        
        public string Alias
        {
            get
            {
                return "management";
            }
        }
        
        public object[] ParameterInfo
        {
            get
            {
                // Both entries of the returned array hold whatever the constructor or a later
                // setter stored.
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Copy of the lookup. The fallback token is returned as it stands, brackets included.
        /// </summary>
        private string ResolveDirectory()
        {
            // This string allows the user to dynamically specify the toolbox directory name at run-time
            //  without changing code, by including the string key in the {} in their config file
            //  Example: <toolbox directory="data\scripts"/>
            string toolDirIsDynamicKey = @"[SYSTEMTOOLBOXLOCATION]";

            string TBXConfigPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(TBXConfigPath).Exists == true)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(TBXConfigPath);
                XmlNode gpToolboxNode = config.SelectSingleNode(@"configuration/toolbox");

                if (gpToolboxNode != null)
                {
                    toolDirIsDynamicKey = gpToolboxNode.Attributes["directory"].Value;
                }
            }

            return toolDirIsDynamicKey;
        }
    }
    
    /// <summary>
    /// Four slots: 0 input mosaic dataset, 1 output feature class, 2 where clause, 3 geometry type
    /// text. The where clause sits at index 2 here but at index 1 in the merge and split classes,
    /// so slot numbers cannot be shared between tools.
    /// </summary>
    public class ExportMosaicDatasetGeometry : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public ExportMosaicDatasetGeometry()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory=  ResolveDirectory();
        }
        
        public ExportMosaicDatasetGeometry(object in_mosaic_dataset, object out_feature_class)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory= ResolveDirectory();
            this.in_mosaic_dataset = in_mosaic_dataset;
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
        
        public object out_feature_class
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
        
        public object where_clause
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
                
        public System.String geometry_type
        {
            get
            {
                // Read with as; returns null until a string is set.
                return m_gpParameters[3] as System.String;
            }
            set
            {
                m_gpParameters[3] = value; 
            }
        }
                        

        /// <summary>
        /// Set the location of the parent toolbox using the ToolboxDirectory property, 
        /// otherwise an attempt will be made to use the tool.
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
                return "Data Management Tools.tbx";
            }
        }
        
        public string ToolName
        {
            get
            {
                return "ExportMosaicDatasetGeometry";
            }
        }
        
        public string Alias
        {
            get
            {
                return "management";
            }
        }
        
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Same lookup and fallback as in every other class here.
        /// </summary>
        private string ResolveDirectory()
        {
            // This string allows the user to dynamically specify the toolbox directory name at run-time
            //  without changing code, by including the string key in the {} in their config file
            //  Example: <toolbox directory="data\scripts"/>
            string toolDirIsDynamicKey = @"[SYSTEMTOOLBOXLOCATION]";

            string TBXConfigPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(TBXConfigPath).Exists == true)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(TBXConfigPath);
                XmlNode gpToolboxNode = config.SelectSingleNode(@"configuration/toolbox");

                if (gpToolboxNode != null)
                {
                    toolDirIsDynamicKey = gpToolboxNode.Attributes["directory"].Value;
                }
            }

            return toolDirIsDynamicKey;
        }
    }
    
    /// <summary>
    /// Ten slots: 0 input mosaic dataset, 1 output folder, 2 base name text, 3 where clause, 4
    /// format text, 5 NoData value text, 6 clip type text, 7 template dataset, 8 cell size, 9 a
    /// derived output folder. The two-argument constructor fills only slots 0 and 1.
    /// </summary>
    public class ExportMosaicDatasetItems : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public ExportMosaicDatasetItems()
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory=  ResolveDirectory();
        }
        
        public ExportMosaicDatasetItems(object in_mosaic_dataset, object out_folder)
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory= ResolveDirectory();
            this.in_mosaic_dataset = in_mosaic_dataset;
            this.out_folder = out_folder;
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
        
        public object out_folder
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
                
        public System.String out_base_name
        {
            get
            {
                return m_gpParameters[2] as System.String;
            }
            set
            {
                m_gpParameters[2] = value; 
            }
        }
        
        public object where_clause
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
                
        public System.String format
        {
            get
            {
                return m_gpParameters[4] as System.String;
            }
            set
            {
                m_gpParameters[4] = value; 
            }
        }
                
        /// <summary>
        /// nodata_value is typed as string, so a numeric value must be passed as text through this
        /// property. A boxed number placed in slot 5 through ParameterInfo reads back as null.
        /// </summary>
        public System.String nodata_value
        {
            get
            {
                return m_gpParameters[5] as System.String;
            }
            set
            {
                m_gpParameters[5] = value; 
            }
        }
                
        public System.String clip_type
        {
            get
            {
                return m_gpParameters[6] as System.String;
            }
            set
            {
                m_gpParameters[6] = value; 
            }
        }
        
        public object template_dataset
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
        /// Object-typed, unlike the text slots around it, so numbers and strings are both stored as
        /// given.
        /// </summary>
        public object cell_size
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
        /// Final index 9 of the ten-entry array.
        /// </summary>
        public object derived_out_folder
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
        /// Set the location of the parent toolbox using the ToolboxDirectory property, 
        /// otherwise an attempt will be made to use the tool.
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
                return "Data Management Tools.tbx";
            }
        }
        
        public string ToolName
        {
            get
            {
                return "ExportMosaicDatasetItems";
            }
        }
        
        public string Alias
        {
            get
            {
                return "management";
            }
        }
        
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Lookup identical to the other classes.
        /// </summary>
        private string ResolveDirectory()
        {
            // This string allows the user to dynamically specify the toolbox directory name at run-time
            //  without changing code, by including the string key in the {} in their config file
            //  Example: <toolbox directory="data\scripts"/>
            string toolDirIsDynamicKey = @"[SYSTEMTOOLBOXLOCATION]";

            string TBXConfigPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(TBXConfigPath).Exists == true)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(TBXConfigPath);
                XmlNode gpToolboxNode = config.SelectSingleNode(@"configuration/toolbox");

                if (gpToolboxNode != null)
                {
                    toolDirIsDynamicKey = gpToolboxNode.Attributes["directory"].Value;
                }
            }

            return toolDirIsDynamicKey;
        }
    }
    
    /// <summary>
    /// Eleven slots, the largest layout here: 0 map, 1 output folder, 2 basemap text, 3 locator, 4
    /// extent, 5 options, 6 optimize text, 7 service type text, 8 format type text, 9 level of
    /// detail as a boxed int, 10 service file.
    /// </summary>
    public class CreateRuntimeContent : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public CreateRuntimeContent()
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory=  ResolveDirectory();
        }
        
        /// <summary>
        /// Fills the non-adjacent slots 0, 1, 7, 8 and 9, leaving slots 2 to 6 and 10 null. Because
        /// level_of_detail is set here, its getter works after this constructor; after the
        /// parameterless one it throws until set.
        /// </summary>
        public CreateRuntimeContent(object in_map, object output_folder, System.String service_type, System.String format_type, int level_of_detail)
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory= ResolveDirectory();
            this.in_map = in_map;
            this.output_folder = output_folder;
            this.service_type = service_type;
            this.format_type = format_type;
            // Boxes the int into slot 9. A level_of_detail of 0 is stored as a boxed 0, which is
            // distinct from the null an unset slot holds.
            this.level_of_detail = level_of_detail;
        }
        
        public object in_map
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
        
        public object output_folder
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
                
        public System.String in_basemap
        {
            get
            {
                return m_gpParameters[2] as System.String;
            }
            set
            {
                m_gpParameters[2] = value; 
            }
        }
        
        public object in_locator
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
        
        public object extent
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
        
        public object options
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
                
        public System.String optimize
        {
            get
            {
                return m_gpParameters[6] as System.String;
            }
            set
            {
                m_gpParameters[6] = value; 
            }
        }
                
        public System.String service_type
        {
            get
            {
                return m_gpParameters[7] as System.String;
            }
            set
            {
                m_gpParameters[7] = value; 
            }
        }
                
        public System.String format_type
        {
            get
            {
                return m_gpParameters[8] as System.String;
            }
            set
            {
                m_gpParameters[8] = value; 
            }
        }
        
        public int level_of_detail
        {
            get
            {
                // Unboxing cast: a null slot throws NullReferenceException, and any boxed type
                // other than int, even a long or a short, throws InvalidCastException.
                return (int)(m_gpParameters[9]);
            }
            set
            {
                m_gpParameters[9] = value; 
            }
        }
        
        public object service_file
        {
            get
            {
                // Index 10, the last of the eleven slots.
                return m_gpParameters[10];
            }
            set
            {
                m_gpParameters[10] = value; 
            }
        }

        /// <summary>
        /// Set the location of the parent toolbox using the ToolboxDirectory property, 
        /// otherwise an attempt will be made to use the tool.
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
                return "Data Management Tools.tbx";
            }
        }
        
        public string ToolName
        {
            get
            {
                return "CreateRuntimeContent";
            }
        }
        
        public string Alias
        {
            get
            {
                return "management";
            }
        }
        
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Same config fallback as the other classes.
        /// </summary>
        private string ResolveDirectory()
        {
            // This string allows the user to dynamically specify the toolbox directory name at run-time
            //  without changing code, by including the string key in the {} in their config file
            //  Example: <toolbox directory="data\scripts"/>
            string toolDirIsDynamicKey = @"[SYSTEMTOOLBOXLOCATION]";

            string TBXConfigPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(TBXConfigPath).Exists == true)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(TBXConfigPath);
                XmlNode gpToolboxNode = config.SelectSingleNode(@"configuration/toolbox");

                if (gpToolboxNode != null)
                {
                    toolDirIsDynamicKey = gpToolboxNode.Attributes["directory"].Value;
                }
            }

            return toolDirIsDynamicKey;
        }
    }
    
    /// <summary>
    /// Two slots: 0 geometric network, 1 output log. The two-argument constructor fills both.
    /// </summary>
    public class RebuildGeometricNetwork : ESRI.ArcGIS.Geoprocessor.IGPProcess 
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public RebuildGeometricNetwork()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory=  ResolveDirectory();
        }
        
        public RebuildGeometricNetwork(object geometric_network, object out_log)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory= ResolveDirectory();
            this.geometric_network = geometric_network;
            this.out_log = out_log;
        }
        
        public object geometric_network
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
        
        public object out_log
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
        /// Set the location of the parent toolbox using the ToolboxDirectory property, 
        /// otherwise an attempt will be made to use the tool.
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
                return "Data Management Tools.tbx";
            }
        }
        
        public string ToolName
        {
            get
            {
                return "RebuildGeometricNetwork";
            }
        }
        
        public string Alias
        {
            get
            {
                return "management";
            }
        }
        
        public object[] ParameterInfo
        {
            get
            {
                // Live two-entry array.
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Last copy of the lookup; all thirteen classes carry the same body.
        /// </summary>
        private string ResolveDirectory()
        {
            // This string allows the user to dynamically specify the toolbox directory name at run-time
            //  without changing code, by including the string key in the {} in their config file
            //  Example: <toolbox directory="data\scripts"/>
            string toolDirIsDynamicKey = @"[SYSTEMTOOLBOXLOCATION]";

            string TBXConfigPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

            if (new System.IO.FileInfo(TBXConfigPath).Exists == true)
            {
                XmlDocument config = new XmlDocument();
                config.XmlResolver = null;
                config.Load(TBXConfigPath);
                XmlNode gpToolboxNode = config.SelectSingleNode(@"configuration/toolbox");

                if (gpToolboxNode != null)
                {
                    // Replaces the placeholder with the configured value, which the
                    // ToolboxDirectory setter can still override afterwards.
                    toolDirIsDynamicKey = gpToolboxNode.Attributes["directory"].Value;
                }
            }

            return toolDirIsDynamicKey;
        }
    }
}
