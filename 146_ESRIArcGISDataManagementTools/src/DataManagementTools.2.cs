namespace ESRI.ArcGIS.DataManagementTools
{
    using ESRI.ArcGIS.Geoprocessor;
    
    
    /// <summary>
    /// Removes a domain from a field in a feature class, raster dataset, or table.
    /// </summary>
    public class RemoveDomainFromField : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        
        /// <summary>
        /// Ordered tool arguments. Slot 0 is in_table, 1 is field_name, 2 is subtype_code and 3 is
        /// out_table. The geoprocessor reads them by position, so the slot order must match the
        /// tool's parameter order.
        /// </summary>
        private object[] m_gpParameters;
        
        private string m_ToolboxDirectory;
        
        public RemoveDomainFromField()
        {
            // There are four slots, one per property below. Unset optional slots stay null.
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Only the two required arguments are filled. subtype_code and out_table stay null unless
        /// set afterwards.
        /// </summary>
        public RemoveDomainFromField(object in_table, object field_name)
        {
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_table = in_table;
            this.field_name = field_name;
        }
        
        /// <summary>
        /// The table containing a field with a domain to remove.
        /// </summary>
        public object in_table
        {
            get
            {
                return this.m_gpParameters[0];
            }
            set
            {
                this.m_gpParameters[0] = value;
            }
        }
        
        /// <summary>
        /// The name of the field containing the domain to be removed.
        /// </summary>
        public object field_name
        {
            get
            {
                return this.m_gpParameters[1];
            }
            set
            {
                this.m_gpParameters[1] = value;
            }
        }
        
        /// <summary>
        /// Domains can be associated to a field at the subtype level, this code will remove the subtype domain
        /// for the specified subtype. If this option is not used, all subtype domain associations will be  removed
        /// from the field.
        /// The subtype code of the subtype you wish to remove the subtype domain association for.
        /// </summary>
        public object subtype_code
        {
            get
            {
                return this.m_gpParameters[2];
            }
            set
            {
                this.m_gpParameters[2] = value;
            }
        }
        
        /// <summary>
        /// The new output table.
        /// </summary>
        public object out_table
        {
            get
            {
                return this.m_gpParameters[3];
            }
            set
            {
                this.m_gpParameters[3] = value;
            }
        }
        
        /// <summary>
        /// Starts as the value ResolveDirectory found. Setting it overrides that value for this
        /// instance only.
        /// </summary>
        public string ToolboxDirectory
        {
            get
            {
                return this.m_ToolboxDirectory;
            }
            set
            {
                this.m_ToolboxDirectory = value;
            }
        }
        
        /// <summary>
        /// Together with ToolName and Alias, this identifies the tool the geoprocessor runs. These
        /// strings must match the toolbox's own names exactly.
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
                return "RemoveDomainFromField";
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
        /// Returns the live array, not a copy. Writes through it change the properties, and it is
        /// where an executed tool's outputs can be read back.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return this.m_gpParameters;
            }
        }
        
        /// <summary>
        /// Picks the toolbox folder once per instance, when the wrapper is built. Without a config
        /// file the fixed token "[SYSTEMTOOLBOXLOCATION]" is returned unchanged. With one, the
        /// "directory" attribute of the first configuration/toolbox element wins.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // The config file sits beside the library and is named after it. For example,
            // C:\lib\Tools.dll is read as C:\lib\Tools.dll.config.
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // A missing file is not an error; the default token is kept. A file that exists but is
            // not well-formed XML makes Load throw, and so does the constructor.
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                // With no resolver, the load does not fetch DTDs or external entities that the
                // config file refers to.
                configDocument.XmlResolver = null;
                configDocument.Load(configPath);
                // The path is relative to the document, so the root element must be named
                // "configuration". A toolbox element under any other root is not found, and the
                // default is kept.
                System.Xml.XmlNode toolboxNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    // If the toolbox element has no "directory" attribute, the indexer yields null
                    // and reading Value throws. An empty attribute gives an empty directory
                    // string.
                    directory = toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    
    /// <summary>
    /// Converts a table containing domain codes and descriptions to a coded value domain.
    /// </summary>
    public class TableToDomain : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        
        /// <summary>
        /// Slot order is in_table, code_field, description_field, in_workspace, domain_name,
        /// domain_description, update_option, out_workspace. This order must match the tool's
        /// parameter order.
        /// </summary>
        private object[] m_gpParameters;
        
        private string m_ToolboxDirectory;
        
        public TableToDomain()
        {
            // There are eight slots. Slots 5 to 7 are optional and stay null until set.
            this.m_gpParameters = new object[8];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Fills the five required slots, 0 to 4. domain_description, update_option and
        /// out_workspace are left null.
        /// </summary>
        public TableToDomain(object in_table, object code_field, object description_field, object in_workspace, string domain_name)
        {
            this.m_gpParameters = new object[8];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_table = in_table;
            this.code_field = code_field;
            this.description_field = description_field;
            this.in_workspace = in_workspace;
            this.domain_name = domain_name;
        }
        
        /// <summary>
        /// The input table.
        /// </summary>
        public object in_table
        {
            get
            {
                return this.m_gpParameters[0];
            }
            set
            {
                this.m_gpParameters[0] = value;
            }
        }
        
        /// <summary>
        /// The field that contains the coded values for the domain being created.
        /// </summary>
        public object code_field
        {
            get
            {
                return this.m_gpParameters[1];
            }
            set
            {
                this.m_gpParameters[1] = value;
            }
        }
        
        /// <summary>
        /// The fields that contain the descriptions for the domain values being created.
        /// </summary>
        public object description_field
        {
            get
            {
                return this.m_gpParameters[2];
            }
            set
            {
                this.m_gpParameters[2] = value;
            }
        }
        
        /// <summary>
        /// The geodatabase in which the domain will be created.
        /// </summary>
        public object in_workspace
        {
            get
            {
                return this.m_gpParameters[3];
            }
            set
            {
                this.m_gpParameters[3] = value;
            }
        }
        
        /// <summary>
        /// The name of the domain to be created.
        /// </summary>
        public string domain_name
        {
            get
            {
                // The "as string" cast means a slot holding a non-string value reads back as null,
                // not as an error.
                return this.m_gpParameters[4] as string;
            }
            set
            {
                this.m_gpParameters[4] = value;
            }
        }
        
        /// <summary>
        /// A description of the new domain.
        /// </summary>
        public string domain_description
        {
            get
            {
                return this.m_gpParameters[5] as string;
            }
            set
            {
                this.m_gpParameters[5] = value;
            }
        }
        
        /// <summary>
        /// Specifies what to do if the domain specified in the domain_name parameter already exists.
        /// The default value is APPEND.
        /// APPEND—The new domain values will be added to the existing domain. All values in the code field that match
        /// existing domain coded values will be skipped.
        /// REPLACE—Any existing domain with the name specified in domain_name will be replaced by a new domain. If the
        /// domain does not exist, a new domain will be created.
        /// </summary>
        public string update_option
        {
            get
            {
                // Takes the keyword text APPEND or REPLACE. Null leaves the choice to the tool.
                return this.m_gpParameters[6] as string;
            }
            set
            {
                this.m_gpParameters[6] = value;
            }
        }
        
        /// <summary>
        /// The output geodatabase in which the domain is created.
        /// </summary>
        public object out_workspace
        {
            get
            {
                return this.m_gpParameters[7];
            }
            set
            {
                this.m_gpParameters[7] = value;
            }
        }
        
        public string ToolboxDirectory
        {
            get
            {
                return this.m_ToolboxDirectory;
            }
            set
            {
                this.m_ToolboxDirectory = value;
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
                return "TableToDomain";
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
                return this.m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                configDocument.XmlResolver = null;
                configDocument.Load(configPath);
                System.Xml.XmlNode toolboxNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    directory = toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    
    /// <summary>
    /// Exports the domain values and descriptions from a geodatabase to a table.
    /// </summary>
    public class DomainToTable : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        
        /// <summary>
        /// Slot order is in_workspace, domain_name, out_table, code_field, description_field,
        /// configuration_keyword.
        /// </summary>
        private object[] m_gpParameters;
        
        private string m_ToolboxDirectory;
        
        public DomainToTable()
        {
            // There are six slots. Only configuration_keyword, slot 5, is left out of the full
            // constructor.
            this.m_gpParameters = new object[6];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Here code_field and description_field are names of fields to be created in the output
        /// table. In TableToDomain they are fields read from an input table.
        /// </summary>
        public DomainToTable(object in_workspace, string domain_name, object out_table, string code_field, string description_field)
        {
            this.m_gpParameters = new object[6];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_workspace = in_workspace;
            this.domain_name = domain_name;
            this.out_table = out_table;
            this.code_field = code_field;
            this.description_field = description_field;
        }
        
        /// <summary>
        /// The input geodatabase containing the domain to be exported.
        /// </summary>
        public object in_workspace
        {
            get
            {
                return this.m_gpParameters[0];
            }
            set
            {
                this.m_gpParameters[0] = value;
            }
        }
        
        /// <summary>
        /// The name of the domain in the input workspace from which to extract the values.
        /// </summary>
        public string domain_name
        {
            get
            {
                return this.m_gpParameters[1] as string;
            }
            set
            {
                this.m_gpParameters[1] = value;
            }
        }
        
        /// <summary>
        /// The name of the output table to which the coded values and descriptions from the input domain will
        /// be written.
        /// </summary>
        public object out_table
        {
            get
            {
                return this.m_gpParameters[2];
            }
            set
            {
                this.m_gpParameters[2] = value;
            }
        }
        
        /// <summary>
        /// The name of the field in the output table that will store the coded values of the input domain.
        /// </summary>
        public string code_field
        {
            get
            {
                return this.m_gpParameters[3] as string;
            }
            set
            {
                this.m_gpParameters[3] = value;
            }
        }
        
        /// <summary>
        /// The name of the field in the output table that will store the description text of the input domain.
        /// </summary>
        public string description_field
        {
            get
            {
                return this.m_gpParameters[4] as string;
            }
            set
            {
                this.m_gpParameters[4] = value;
            }
        }
        
        /// <summary>
        /// The optional last argument, slot 5. It is passed through as text and stays null unless
        /// set.
        /// </summary>
        public string configuration_keyword
        {
            get
            {
                return this.m_gpParameters[5] as string;
            }
            set
            {
                this.m_gpParameters[5] = value;
            }
        }
        
        public string ToolboxDirectory
        {
            get
            {
                return this.m_ToolboxDirectory;
            }
            set
            {
                this.m_ToolboxDirectory = value;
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
                return "DomainToTable";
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
                return this.m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                configDocument.XmlResolver = null;
                configDocument.Load(configPath);
                System.Xml.XmlNode toolboxNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    directory = toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    
    /// <summary>
    /// Adds fields representing feature coordinates in the output coordinate system.
    /// </summary>
    public class AddXY : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        
        /// <summary>
        /// Two slots: the input features at 0 and the output features at 1.
        /// </summary>
        private object[] m_gpParameters;
        
        private string m_ToolboxDirectory;
        
        public AddXY()
        {
            // The output slot is never set by either constructor. It stays null until assigned or
            // filled in by the tool.
            this.m_gpParameters = new object[2];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        public AddXY(object in_features)
        {
            this.m_gpParameters = new object[2];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_features = in_features;
        }
        
        /// <summary>
        /// The input features that will get the coordinate fields added.
        /// </summary>
        public object in_features
        {
            get
            {
                return this.m_gpParameters[0];
            }
            set
            {
                this.m_gpParameters[0] = value;
            }
        }
        
        /// <summary>
        /// The output features.
        /// </summary>
        public object out_features
        {
            get
            {
                return this.m_gpParameters[1];
            }
            set
            {
                this.m_gpParameters[1] = value;
            }
        }
        
        public string ToolboxDirectory
        {
            get
            {
                return this.m_ToolboxDirectory;
            }
            set
            {
                this.m_ToolboxDirectory = value;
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
                return "AddXY";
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
                return this.m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                configDocument.XmlResolver = null;
                configDocument.Load(configPath);
                System.Xml.XmlNode toolboxNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    directory = toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    
    /// <summary>
    /// Selects features in a feature layer by an attribute expression.
    /// </summary>
    public class SelectLayerByAttribute : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        
        /// <summary>
        /// Slot order is in_layer_or_view, selection_type, where_clause, out_layer_or_view.
        /// </summary>
        private object[] m_gpParameters;
        
        private string m_ToolboxDirectory;
        
        public SelectLayerByAttribute()
        {
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Only the layer is required. With selection_type and where_clause left null, the tool
        /// falls back to its own defaults.
        /// </summary>
        public SelectLayerByAttribute(object in_layer_or_view)
        {
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_layer_or_view = in_layer_or_view;
        }
        
        /// <summary>
        /// The input feature layer.
        /// </summary>
        public object in_layer_or_view
        {
            get
            {
                return this.m_gpParameters[0];
            }
            set
            {
                this.m_gpParameters[0] = value;
            }
        }
        
        /// <summary>
        /// Specifies how the existing selection (if any) is redefined by the new selection.
        /// The default value is NEW_SELECTION.
        /// NEW_SELECTION—Redefines the selection by replacing all features that are currently selected with
        /// all features in the input layer that meet the attribute selection query expression. This is the default.
        /// ADD_TO_SELECTION—Adds the new selection to the features in the input layer that are currently selected.
        /// SUBSET_SELECTION—Selects from only the currently selected input table features (or records) that
        /// satisfy a new attribute selection expression. Requires an input layer that has an existing selection.
        /// SWITCH_SELECTION—Selects all currently unselected features or records using an attribute expression.
        /// Requires an input layer that has an existing selection.
        /// CLEAR_SELECTION—Clears existing selections.
        /// REMOVE_FROM_SELECTION—Removes, or de-selects, features or records that meet the new attribute
        /// selection query expression from the existing selection in the input layer.
        /// </summary>
        public string selection_type
        {
            get
            {
                // Takes one of the keyword texts listed above. A non-string value reads back as
                // null.
                return this.m_gpParameters[1] as string;
            }
            set
            {
                this.m_gpParameters[1] = value;
            }
        }
        
        /// <summary>
        /// The SQL expression used to select features or records. This is an optional parameter depending on the
        /// contents of the input layer.
        /// </summary>
        public object where_clause
        {
            get
            {
                // Kept as object, not string, so that whatever the caller assigns is passed to the
                // tool unchanged.
                return this.m_gpParameters[2];
            }
            set
            {
                this.m_gpParameters[2] = value;
            }
        }
        
        /// <summary>
        /// The input layer name with a new selection.
        /// </summary>
        public object out_layer_or_view
        {
            get
            {
                return this.m_gpParameters[3];
            }
            set
            {
                this.m_gpParameters[3] = value;
            }
        }
        
        public string ToolboxDirectory
        {
            get
            {
                return this.m_ToolboxDirectory;
            }
            set
            {
                this.m_ToolboxDirectory = value;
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
                return "SelectLayerByAttribute";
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
                return this.m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                configDocument.XmlResolver = null;
                configDocument.Load(configPath);
                System.Xml.XmlNode toolboxNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    directory = toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    
    /// <summary>
    /// Selects features or records of an input feature layer based on a spatial relationship, attribute query or
    /// selection, or a combination of both types (a layer definition query and an existing selection can be used
    /// in combination with the spatial relationship and/or attribute query).
    /// </summary>
    public class SelectLayerByLocation : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        
        /// <summary>
        /// There are seven slots: in_layer, overlap_type, select_features, search_distance,
        /// selection_type, out_layer_or_view, invert_spatial_relationship.
        /// </summary>
        private object[] m_gpParameters;
        
        private string m_ToolboxDirectory;
        
        public SelectLayerByLocation()
        {
            this.m_gpParameters = new object[7];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Only in_layer is set. All other slots, including select_features, stay null.
        /// </summary>
        public SelectLayerByLocation(object in_layer)
        {
            this.m_gpParameters = new object[7];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_layer = in_layer;
        }
        
        /// <summary>
        /// The input feature layer to which selection will be applied.
        /// </summary>
        public object in_layer
        {
            get
            {
                return this.m_gpParameters[0];
            }
            set
            {
                this.m_gpParameters[0] = value;
            }
        }
        
        /// <summary>
        /// Specifies the spatial relationship that selection will be based on.
        /// The default is INTERSECT.
        /// INTERSECT—Identifies features from the in_layer that intersect the select features
        /// in the overlap layer or feature dataset. This also includes cases where the feature is completely contained
        /// by the overlap feature.
        /// ARE_IDENTICAL_TO—Both the in_layer features and the select_features features being examined must match
        /// exactly.
        /// BOUNDARY_TOUCHES—Identifies the target features that share a boundary with the intersect features.
        /// CONTAINS—Identifies the target features that contain the intersect features. The boundaries may overlap,
        /// provided at least some portion or all of the interior is contained.
        /// COMPLETELY_CONTAINS—Identifies the target features that completely contain the intersect features. Contain
        /// means that the boundaries of the objects do not intersect.
        /// WITHIN_A_DISTANCE—Identifies the target features that are within a specified distance from the
        /// intersect features in the select features input.
        /// WITHIN_A_DISTANCE_GEODESIC—Identifies the target features within a specified geodesic distance from
        /// the intersect features in the select features input.
        /// HAVE_THEIR_CENTER_IN—Identifies the target features with centers within the intersect features.
        /// WITHIN—Identifies the target features within which the selection features lie.
        /// COMPLETELY_WITHIN—Identifies the target features within which the selection features lie. The boundaries
        /// can not touch.
        /// ARE_CONTAINED_BY—Identifies the target features that are within the overlap features.
        /// ARE_COMPLETELY_CONTAINED_BY—Identifies the target features that are completely within the overlap features.
        /// CROSSED_BY_THE_OUTLINE_OF—Identifies the target features that are crossed by the selection features.
        /// ARE_CROSSED_BY_THE_OUTLINE_OF—Identifies the target features that cross the selection features.
        /// SHARE_A_LINE_SEGMENT_WITH—Identifies the target features that share a contiguous line segment, of arbitrary
        /// length, with the selection features.
        /// INTERSECT_3D—Identifies the target features that intersect the selection features.
        /// INTERSECT_3D_GEODESIC—Identifies the target features that intersect the selection features in
        /// three-dimensional geodesic space.
        /// ARE_WITHIN_A_MULTIPART_DISTANCE—The input features are within a specified distance of the selected
        /// features.
        /// ARE_WITHIN_A_MULTIPART_DISTANCE_GEODESIC—The input features are within a specified geodesic distance of the
        /// selected features.
        /// </summary>
        public string overlap_type
        {
            get
            {
                return this.m_gpParameters[1] as string;
            }
            set
            {
                this.m_gpParameters[1] = value;
            }
        }
        
        /// <summary>
        /// The layer or feature class of features used to select features or records in the input layer.
        /// </summary>
        public object select_features
        {
            get
            {
                return this.m_gpParameters[2];
            }
            set
            {
                this.m_gpParameters[2] = value;
            }
        }
        
        /// <summary>
        /// The distance within which to select records or features from the input_layer. The distance can only be specified when overlap_type is WITHIN_A_DISTANCE, WITHIN_A_DISTANCE_GEODESIC,
        /// ARE_WITHIN_A_MULTIPART_DISTANCE, AND ARE_WITHIN_A_MULTIPART_DISTANCE_GEODESIC.
        /// </summary>
        public object search_distance
        {
            get
            {
                // Only meaningful with the distance overlap types listed above. It is stored
                // whatever overlap_type holds.
                return this.m_gpParameters[3];
            }
            set
            {
                this.m_gpParameters[3] = value;
            }
        }
        
        /// <summary>
        /// Specifies how the selection in the input_layer will be redefined by the selection results.
        /// NEW_SELECTION—The resulting selection will replace the existing selection.
        /// ADD_TO_SELECTION—The resulting selection will be added to the currently selected features.
        /// REMOVE_FROM_SELECTION—The resulting selection will be removed from the currently selected features.
        /// SUBSET_SELECTION—The resulting selection will be combined with the existing selection, keeping only
        /// features common to both.
        /// SWITCH_SELECTION—Switches the currently selected features in the input_layer with the currently
        /// unselected features.
        /// CLEAR_SELECTION—Clears the selected features in the input_layer if any currently exist.
        /// </summary>
        public string selection_type
        {
            get
            {
                return this.m_gpParameters[4] as string;
            }
            set
            {
                this.m_gpParameters[4] = value;
            }
        }
        
        /// <summary>
        /// The input layer name with a new selection.
        /// </summary>
        public object out_layer_or_view
        {
            get
            {
                return this.m_gpParameters[5];
            }
            set
            {
                this.m_gpParameters[5] = value;
            }
        }
        
        /// <summary>
        /// The last slot, index 6. It is a keyword string passed through as is.
        /// </summary>
        public string invert_spatial_relationship
        {
            get
            {
                return this.m_gpParameters[6] as string;
            }
            set
            {
                this.m_gpParameters[6] = value;
            }
        }
        
        public string ToolboxDirectory
        {
            get
            {
                return this.m_ToolboxDirectory;
            }
            set
            {
                this.m_ToolboxDirectory = value;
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
                return "SelectLayerByLocation";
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
                return this.m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                configDocument.XmlResolver = null;
                configDocument.Load(configPath);
                System.Xml.XmlNode toolboxNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    directory = toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    
    /// <summary>
    /// Determines the default grid indexes for a given feature class.
    /// </summary>
    public class CalculateDefaultGridIndex : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        
        /// <summary>
        /// Slot 0 holds the input. Slots 1 to 3 hold the three grid index sizes, in order.
        /// </summary>
        private object[] m_gpParameters;
        
        private string m_ToolboxDirectory;
        
        public CalculateDefaultGridIndex()
        {
            // The grid slots start as null. The double getters below therefore cannot be read
            // until a value is assigned or the tool has run.
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        public CalculateDefaultGridIndex(object in_features)
        {
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_features = in_features;
        }
        
        /// <summary>
        /// The input feature class or layer.
        /// </summary>
        public object in_features
        {
            get
            {
                return this.m_gpParameters[0];
            }
            set
            {
                this.m_gpParameters[0] = value;
            }
        }
        
        /// <summary>
        /// The first grid index for the feature class.
        /// </summary>
        public double grid_index1
        {
            get
            {
                // Unboxing a null slot throws NullReferenceException. A slot holding a boxed value
                // of another type, such as an int or a string, throws InvalidCastException even if
                // the number fits.
                return ((double)(this.m_gpParameters[1]));
            }
            set
            {
                this.m_gpParameters[1] = value;
            }
        }
        
        /// <summary>
        /// The second grid index for the feature class.
        /// </summary>
        public double grid_index2
        {
            get
            {
                // Same unboxing rule as grid_index1: the slot must hold a boxed double.
                return ((double)(this.m_gpParameters[2]));
            }
            set
            {
                this.m_gpParameters[2] = value;
            }
        }
        
        /// <summary>
        /// The third grid index for the feature class.
        /// </summary>
        public double grid_index3
        {
            get
            {
                // Same unboxing rule: a null slot or a non-double slot throws when read.
                return ((double)(this.m_gpParameters[3]));
            }
            set
            {
                this.m_gpParameters[3] = value;
            }
        }
        
        public string ToolboxDirectory
        {
            get
            {
                return this.m_ToolboxDirectory;
            }
            set
            {
                this.m_ToolboxDirectory = value;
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
                return "CalculateDefaultGridIndex";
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
                return this.m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                configDocument.XmlResolver = null;
                configDocument.Load(configPath);
                System.Xml.XmlNode toolboxNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    directory = toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    
    /// <summary>
    /// Returns the number of rows in a feature class, layer, or table view.
    /// </summary>
    public class GetCount : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        
        /// <summary>
        /// Slot 0 is the input rows and slot 1 is the count.
        /// </summary>
        private object[] m_gpParameters;
        
        private string m_ToolboxDirectory;
        
        public GetCount()
        {
            // row_count starts null, so reading it before the tool has filled slot 1 throws.
            this.m_gpParameters = new object[2];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        public GetCount(object in_rows)
        {
            this.m_gpParameters = new object[2];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_rows = in_rows;
        }
        
        /// <summary>
        /// The table view, layer view, or feature class that will be used to get the row count.
        /// </summary>
        public object in_rows
        {
            get
            {
                return this.m_gpParameters[0];
            }
            set
            {
                this.m_gpParameters[0] = value;
            }
        }
        
        /// <summary>
        /// The number of rows in the input.
        /// </summary>
        public int row_count
        {
            get
            {
                // The slot must hold a boxed int exactly. A boxed long or a string such as "12"
                // throws InvalidCastException, and null throws NullReferenceException.
                return ((int)(this.m_gpParameters[1]));
            }
            set
            {
                this.m_gpParameters[1] = value;
            }
        }
        
        public string ToolboxDirectory
        {
            get
            {
                return this.m_ToolboxDirectory;
            }
            set
            {
                this.m_ToolboxDirectory = value;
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
                return "GetCount";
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
                return this.m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                configDocument.XmlResolver = null;
                configDocument.Load(configPath);
                System.Xml.XmlNode toolboxNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    directory = toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    
    /// <summary>
    /// Creates a new version for a geodatabase and returns the output result.
    /// </summary>
    public class CreateVersion : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        
        /// <summary>
        /// Slot order is in_workspace, parent_version, version_name, access_permission,
        /// out_workspace.
        /// </summary>
        private object[] m_gpParameters;
        
        private string m_ToolboxDirectory;
        
        public CreateVersion()
        {
            this.m_gpParameters = new object[5];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// The three required slots are filled. access_permission and out_workspace stay null.
        /// </summary>
        public CreateVersion(object in_workspace, string parent_version, string version_name)
        {
            this.m_gpParameters = new object[5];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_workspace = in_workspace;
            this.parent_version = parent_version;
            this.version_name = version_name;
        }
        
        /// <summary>
        /// The input geodatabase to create the new version within.
        /// </summary>
        public object in_workspace
        {
            get
            {
                return this.m_gpParameters[0];
            }
            set
            {
                this.m_gpParameters[0] = value;
            }
        }
        
        /// <summary>
        /// The name of the parent version from which the new child version will be created.
        /// </summary>
        public string parent_version
        {
            get
            {
                return this.m_gpParameters[1] as string;
            }
            set
            {
                this.m_gpParameters[1] = value;
            }
        }
        
        /// <summary>
        /// The name of the new child version that will be created under the parent version. The name should not
        /// contain the prefix of the login name and should not have the version names like SDE.DEFAULT.
        /// </summary>
        public string version_name
        {
            get
            {
                // Passed as given. The tool, not this wrapper, applies the naming rules described
                // above.
                return this.m_gpParameters[2] as string;
            }
            set
            {
                this.m_gpParameters[2] = value;
            }
        }
        
        /// <summary>
        /// Specifies the accessibility of the version.
        /// PUBLIC—Everyone can edit the version.
        /// PROTECTED—Everyone can view the version, but only the owner can edit it.
        /// PRIVATE—Only the owner of the version can view it or edit it.
        /// </summary>
        public string access_permission
        {
            get
            {
                return this.m_gpParameters[3] as string;
            }
            set
            {
                this.m_gpParameters[3] = value;
            }
        }
        
        /// <summary>
        /// The output geodatabase where the new version will be created.
        /// </summary>
        public object out_workspace
        {
            get
            {
                return this.m_gpParameters[4];
            }
            set
            {
                this.m_gpParameters[4] = value;
            }
        }
        
        public string ToolboxDirectory
        {
            get
            {
                return this.m_ToolboxDirectory;
            }
            set
            {
                this.m_ToolboxDirectory = value;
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
                return "CreateVersion";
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
                return this.m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                configDocument.XmlResolver = null;
                configDocument.Load(configPath);
                System.Xml.XmlNode toolboxNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    directory = toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    
    /// <summary>
    /// Deletes a version in a geodatabase and returns the output as a geodatabase object.
    /// </summary>
    public class DeleteVersion : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        
        /// <summary>
        /// There are three slots: workspace, version name, and output workspace.
        /// </summary>
        private object[] m_gpParameters;
        
        private string m_ToolboxDirectory;
        
        public DeleteVersion()
        {
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        public DeleteVersion(object in_workspace, string version_name)
        {
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_workspace = in_workspace;
            this.version_name = version_name;
        }
        
        /// <summary>
        /// The input geodatabase from which the version will be deleted.
        /// </summary>
        public object in_workspace
        {
            get
            {
                return this.m_gpParameters[0];
            }
            set
            {
                this.m_gpParameters[0] = value;
            }
        }
        
        /// <summary>
        /// The name of the version that will be deleted.
        /// </summary>
        public string version_name
        {
            get
            {
                return this.m_gpParameters[1] as string;
            }
            set
            {
                this.m_gpParameters[1] = value;
            }
        }
        
        /// <summary>
        /// The output geodatabase from which the version has been deleted.
        /// </summary>
        public object out_workspace
        {
            get
            {
                return this.m_gpParameters[2];
            }
            set
            {
                this.m_gpParameters[2] = value;
            }
        }
        
        public string ToolboxDirectory
        {
            get
            {
                return this.m_ToolboxDirectory;
            }
            set
            {
                this.m_ToolboxDirectory = value;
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
                return "DeleteVersion";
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
                return this.m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                configDocument.XmlResolver = null;
                configDocument.Load(configPath);
                System.Xml.XmlNode toolboxNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    directory = toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    
    /// <summary>
    /// Registers a geodatabase dataset as being versioned.
    /// </summary>
    public class RegisterAsVersioned : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        
        /// <summary>
        /// Slot order is in_dataset, edit_to_base, out_dataset.
        /// </summary>
        private object[] m_gpParameters;
        
        private string m_ToolboxDirectory;
        
        public RegisterAsVersioned()
        {
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        public RegisterAsVersioned(object in_dataset)
        {
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_dataset = in_dataset;
        }
        
        /// <summary>
        /// The geodatabase dataset that will be registered as versioned.
        /// </summary>
        public object in_dataset
        {
            get
            {
                return this.m_gpParameters[0];
            }
            set
            {
                this.m_gpParameters[0] = value;
            }
        }
        
        /// <summary>
        /// Determines whether edits to the dataset will be made in versions or directly to the base table.
        /// NO_EDIT_TO_BASE—Edits to the dataset can only be made in versions that derive from the default version and not
        /// on the base table. Editing this dataset, using an edit session, in the default version will not be permitted.
        /// This is the default option.
        /// EDITS_TO_BASE—Edits to the dataset can be made in versions that derive from the default version or on the base
        /// table.
        /// </summary>
        public string edit_to_base
        {
            get
            {
                // Takes NO_EDIT_TO_BASE or EDITS_TO_BASE. Null lets the tool apply its default.
                return this.m_gpParameters[1] as string;
            }
            set
            {
                this.m_gpParameters[1] = value;
            }
        }
        
        /// <summary>
        /// The output dataset.
        /// </summary>
        public object out_dataset
        {
            get
            {
                return this.m_gpParameters[2];
            }
            set
            {
                this.m_gpParameters[2] = value;
            }
        }
        
        public string ToolboxDirectory
        {
            get
            {
                return this.m_ToolboxDirectory;
            }
            set
            {
                this.m_ToolboxDirectory = value;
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
                return "RegisterAsVersioned";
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
                return this.m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                configDocument.XmlResolver = null;
                configDocument.Load(configPath);
                System.Xml.XmlNode toolboxNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    directory = toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    
    /// <summary>
    /// Unregisters a geodatabase dataset as being versioned (disables versioning).
    /// </summary>
    public class UnregisterAsVersioned : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        
        /// <summary>
        /// Slot order is in_dataset, keep_edit, compress_default, out_dataset.
        /// </summary>
        private object[] m_gpParameters;
        
        private string m_ToolboxDirectory;
        
        public UnregisterAsVersioned()
        {
            // There are four slots. Only the dataset is set by the full constructor; both option
            // keywords stay null.
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        public UnregisterAsVersioned(object in_dataset)
        {
            this.m_gpParameters = new object[4];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_dataset = in_dataset;
        }
        
        /// <summary>
        /// The input dataset to unregister as being versioned.
        /// </summary>
        public object in_dataset
        {
            get
            {
                return this.m_gpParameters[0];
            }
            set
            {
                this.m_gpParameters[0] = value;
            }
        }
        
        /// <summary>
        /// Specifies whether the edits in the dataset will be kept.
        /// The default value is KEEP_EDIT.
        /// KEEP_EDIT—The edits in the dataset will be kept in the business tables.
        /// NO_EDIT—The edits in the dataset will be deleted. Only changes made to data in the default version of
        /// the datasets will be kept.
        /// </summary>
        public string keep_edit
        {
            get
            {
                return this.m_gpParameters[1] as string;
            }
            set
            {
                this.m_gpParameters[1] = value;
            }
        }
        
        /// <summary>
        /// Specifies whether the dataset will be compressed to the state in the default version.
        /// The default is NO_COMPRESS_DEFAULT.
        /// COMPRESS_DEFAULT—The dataset will be compressed to the state in the default version.
        /// NO_COMPRESS_DEFAULT—The dataset will not be compressed to the state in the default version.
        /// </summary>
        public string compress_default
        {
            get
            {
                return this.m_gpParameters[2] as string;
            }
            set
            {
                this.m_gpParameters[2] = value;
            }
        }
        
        /// <summary>
        /// The output feature dataset, feature class, or table.
        /// </summary>
        public object out_dataset
        {
            get
            {
                return this.m_gpParameters[3];
            }
            set
            {
                this.m_gpParameters[3] = value;
            }
        }
        
        public string ToolboxDirectory
        {
            get
            {
                return this.m_ToolboxDirectory;
            }
            set
            {
                this.m_ToolboxDirectory = value;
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
                return "UnregisterAsVersioned";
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
                return this.m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                configDocument.XmlResolver = null;
                configDocument.Load(configPath);
                System.Xml.XmlNode toolboxNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    directory = toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    
    /// <summary>
    /// Changes the name, description, access permission, and/or parent of a geodatabase version.
    /// </summary>
    public class AlterVersion : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        
        /// <summary>
        /// Slot order is in_workspace, in_version, name, description, access, out_workspace.
        /// </summary>
        private object[] m_gpParameters;
        
        private string m_ToolboxDirectory;
        
        public AlterVersion()
        {
            this.m_gpParameters = new object[6];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Identifies the version to change. Each of name, description and access that is left null
        /// is passed as null, so the tool can treat it as not given.
        /// </summary>
        public AlterVersion(object in_workspace, string in_version)
        {
            this.m_gpParameters = new object[6];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_workspace = in_workspace;
            this.in_version = in_version;
        }
        
        /// <summary>
        /// The input geodatabase that contains the version that will be altered.
        /// </summary>
        public object in_workspace
        {
            get
            {
                return this.m_gpParameters[0];
            }
            set
            {
                this.m_gpParameters[0] = value;
            }
        }
        
        /// <summary>
        /// The name of the version for the version properties being altered.
        /// </summary>
        public string in_version
        {
            get
            {
                return this.m_gpParameters[1] as string;
            }
            set
            {
                this.m_gpParameters[1] = value;
            }
        }
        
        /// <summary>
        /// The new name of the version.
        /// </summary>
        public string name
        {
            get
            {
                // The new name. in_version still holds the current name, and both are passed
                // together.
                return this.m_gpParameters[2] as string;
            }
            set
            {
                this.m_gpParameters[2] = value;
            }
        }
        
        /// <summary>
        /// The new description of the version.
        /// </summary>
        public string description
        {
            get
            {
                return this.m_gpParameters[3] as string;
            }
            set
            {
                this.m_gpParameters[3] = value;
            }
        }
        
        /// <summary>
        /// Sets the access mode of a version.
        /// PUBLIC—Everyone can view and edit the version.
        /// PROTECTED—Everyone can view the version, but only the owner can modify it.
        /// PRIVATE—Only the owner or administrator can edit or view the version.
        /// </summary>
        public string access
        {
            get
            {
                return this.m_gpParameters[4] as string;
            }
            set
            {
                this.m_gpParameters[4] = value;
            }
        }
        
        /// <summary>
        /// The output geodatabase that contains the altered version.
        /// </summary>
        public object out_workspace
        {
            get
            {
                return this.m_gpParameters[5];
            }
            set
            {
                this.m_gpParameters[5] = value;
            }
        }
        
        public string ToolboxDirectory
        {
            get
            {
                return this.m_ToolboxDirectory;
            }
            set
            {
                this.m_ToolboxDirectory = value;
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
                return "AlterVersion";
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
                return this.m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                configDocument.XmlResolver = null;
                configDocument.Load(configPath);
                System.Xml.XmlNode toolboxNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    directory = toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
    
    /// <summary>
    /// Analyzes the state of geodatabase data and gathers statistics about the data. The statistics
    /// are used by the geodatabase query optimizer to select the most efficient execution plans when
    /// data is queried.
    /// </summary>
    public class Analyze : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        
        /// <summary>
        /// Slot order is in_dataset, components, out_dataset.
        /// </summary>
        private object[] m_gpParameters;
        
        private string m_ToolboxDirectory;
        
        public Analyze()
        {
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = this.ResolveDirectory();
        }
        
        /// <summary>
        /// Both arguments are required. components is object so that a list of the keywords below
        /// can be passed, not just a single string.
        /// </summary>
        public Analyze(object in_dataset, object components)
        {
            this.m_gpParameters = new object[3];
            this.m_ToolboxDirectory = this.ResolveDirectory();
            this.in_dataset = in_dataset;
            this.components = components;
        }
        
        /// <summary>
        /// The geodatabase dataset to be analyzed.
        /// </summary>
        public object in_dataset
        {
            get
            {
                return this.m_gpParameters[0];
            }
            set
            {
                this.m_gpParameters[0] = value;
            }
        }
        
        /// <summary>
        /// Specifies which components of the geodatabase dataset to analyze and should contain a list of one
        /// or more of the following options:
        /// ADDS—Analyze added state table. This contains rows that were added to the geodatabase.
        /// DELETES—Analyze deleted state table. This contains rows that were deleted from the geodatabase.
        /// BASE—Analyze the base table of the dataset.
        /// </summary>
        public object components
        {
            get
            {
                // Holds one or more of ADDS, DELETES, BASE, in whatever form the caller assigned.
                return this.m_gpParameters[1];
            }
            set
            {
                this.m_gpParameters[1] = value;
            }
        }
        
        /// <summary>
        /// The output.
        /// </summary>
        public object out_dataset
        {
            get
            {
                return this.m_gpParameters[2];
            }
            set
            {
                this.m_gpParameters[2] = value;
            }
        }
        
        public string ToolboxDirectory
        {
            get
            {
                return this.m_ToolboxDirectory;
            }
            set
            {
                this.m_ToolboxDirectory = value;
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
                return "Analyze";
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
                return this.m_gpParameters;
            }
        }
        
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            // Same lookup as the other wrappers: the library's own path with ".config" appended,
            // read again for every new instance.
            string configPath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configPath).Exists)
            {
                System.Xml.XmlDocument configDocument = new System.Xml.XmlDocument();
                configDocument.XmlResolver = null;
                configDocument.Load(configPath);
                System.Xml.XmlNode toolboxNode = configDocument.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    // A toolbox element without a "directory" attribute makes this line throw, so
                    // the constructor fails.
                    directory = toolboxNode.Attributes["directory"].Value;
                }
            }
            return directory;
        }
    }
}
