/*
 * Wraps four Network Analyst geoprocessing tools as IGPProcess objects, each keeping its tool
 * parameters by position in an object array that its properties read and write at fixed indices.
 * Each constructor sizes that array for its tool and resolves the toolbox directory from an XML
 * config file beside the executing assembly. The parameterized constructors then fill only their
 * leading slots. ParameterInfo hands out the same array, so slot order is the order in which
 * values are exposed, together with ToolboxName, ToolName and Alias. Unset slots stay null; the
 * int and double properties cannot unbox a null slot.
 */
namespace ESRI.ArcGIS.NetworkAnalystTools
{
    /// <summary>
    /// Origin-destination cost matrix tool with 44 positional slots, indices 0 through 43, each
    /// bound to exactly one property below.
    /// </summary>
    public class GenerateOriginDestinationCostMatrix : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region class constructer 
        /// <summary>
        /// Backing store for every tool property and the array ParameterInfo returns; the
        /// property-to-index mapping must stay in step with the allocation size of 44.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Directory of the toolbox file, resolved once at construction and replaceable afterwards
        /// through ToolboxDirectory.
        /// </summary>
        private string m_ToolboxDirectory;

        /// <summary>
        /// Leaves all 44 slots null, so every property must be set before it is read if its getter
        /// unboxes to int or double.
        /// </summary>
        public GenerateOriginDestinationCostMatrix()
        {
            // Array length must cover the highest index used by a property (43 for
            // Output_Network_Analysis_Layer); a smaller size would make that property throw
            // IndexOutOfRangeException.
            m_gpParameters = new object[44];
            // Runs the config lookup during construction, so a malformed config file or a missing
            // directory attribute surfaces as an exception from the constructor itself.
            m_ToolboxDirectory = ResolveDirectory();
        }

        // in parameter constructor
        public GenerateOriginDestinationCostMatrix(object Origins
            , object Destinations
            , object Network_Dataset
            , object Output_Geodatabase
            , string Output_Origin_Destination_Lines_Name
            , string Output_Origins_Name
            , string Output_Destinations_Name)
        {
            // Same allocation and lookup as the parameterless constructor; the assignments that
            // follow fill slots 0 through 6 only, leaving slots 7 through 43 null.
            m_gpParameters = new object[44];
            m_ToolboxDirectory = ResolveDirectory();
            // Assigns through the properties rather than the array, so each value lands at the
            // index its property defines, for example Origins at 0 and Output_Destinations_Name at
            // 6.
            this.Origins = Origins;
            this.Destinations = Destinations;
            this.Network_Dataset = Network_Dataset;
            this.Output_Geodatabase = Output_Geodatabase;
            this.Output_Origin_Destination_Lines_Name = Output_Origin_Destination_Lines_Name;
            this.Output_Origins_Name = Output_Origins_Name;
            this.Output_Destinations_Name = Output_Destinations_Name;
        }

        #endregion

        #region Properties
    /// <summary>
    /// <para>Origins</para>
    /// </summary>
    public object Origins
    {
      get 
      {
        // Returns whatever object was stored, or null if the slot was never set.
        return m_gpParameters[0];
      }
      set
      {
        m_gpParameters[0] = value;
      }
    }

    /// <summary>
    /// <para>Destinations</para>
    /// </summary>
    public object Destinations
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
    /// <para>Network_Dataset</para>
    /// </summary>
    public object Network_Dataset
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
    /// <para>Output_Geodatabase</para>
    /// </summary>
    public object Output_Geodatabase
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
    /// <para>Output_Origin_Destination_Lines_Name</para>
    /// </summary>
    public string Output_Origin_Destination_Lines_Name
    {
      get 
      {
        // The as cast yields null both for an unset slot and for a non-string placed in slot 4 by
        // writing to the ParameterInfo array directly.
        return m_gpParameters[4] as string;
      }
      set
      {
        m_gpParameters[4] = value;
      }
    }

    /// <summary>
    /// <para>Output_Origins_Name</para>
    /// </summary>
    public string Output_Origins_Name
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
    /// <para>Output_Destinations_Name</para>
    /// </summary>
    public string Output_Destinations_Name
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
    /// <para>Travel_Mode</para>
    /// </summary>
    public string Travel_Mode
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
    /// <para>Time_Units</para>
    /// </summary>
    public string Time_Units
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
    /// <para>Distance_Units</para>
    /// </summary>
    public string Distance_Units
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
    /// <para>Number_of_Destinations_to_Find</para>
    /// </summary>
    public int Number_of_Destinations_to_Find
    {
      // Typed property over an object slot: the setter boxes the int, and the getter unboxes it.
      get 
      {
        // Unboxing requires the slot to hold a boxed int; reading before any set unboxes null and
        // throws NullReferenceException, and a different boxed type throws InvalidCastException.
        return (int)m_gpParameters[10];
      }
      set
      {
        m_gpParameters[10] = value;
      }
    }

    /// <summary>
    /// <para>Cutoff</para>
    /// </summary>
    public double Cutoff
    {
      get 
      {
        // A boxed int in slot 11, for example 5 written straight into ParameterInfo, fails this
        // unbox with InvalidCastException; only a boxed double succeeds.
        return (double)m_gpParameters[11];
      }
      set
      {
        m_gpParameters[11] = value;
      }
    }

    /// <summary>
    /// <para>Time_of_Day</para>
    /// </summary>
    public object Time_of_Day
    {
      get 
      {
        // Untyped, so any value passes through unchanged; no conversion or validation happens
        // here.
        return m_gpParameters[12];
      }
      set
      {
        m_gpParameters[12] = value;
      }
    }

    /// <summary>
    /// <para>Time_Zone_for_Time_of_Day</para>
    /// </summary>
    public string Time_Zone_for_Time_of_Day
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
    /// <para>Point_Barriers</para>
    /// </summary>
    public object Point_Barriers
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

    /// <summary>
    /// <para>Line_Barriers</para>
    /// </summary>
    public object Line_Barriers
    {
      get 
      {
        return m_gpParameters[15];
      }
      set
      {
        m_gpParameters[15] = value;
      }
    }

    /// <summary>
    /// <para>Polygon_Barriers</para>
    /// </summary>
    public object Polygon_Barriers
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
    /// <para>Impedance_Attribute</para>
    /// </summary>
    public string Impedance_Attribute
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

    /// <summary>
    /// <para>Impedance_Attribute_Units</para>
    /// </summary>
    public string Impedance_Attribute_Units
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
    /// <para>Time_Attribute</para>
    /// </summary>
    public string Time_Attribute
    {
      get 
      {
        return m_gpParameters[19] as string;
      }
      set
      {
        m_gpParameters[19] = value;
      }
    }

    /// <summary>
    /// <para>Time_Attribute_Units</para>
    /// </summary>
    public string Time_Attribute_Units
    {
      get 
      {
        return m_gpParameters[20] as string;
      }
      set
      {
        m_gpParameters[20] = value;
      }
    }

    /// <summary>
    /// <para>Distance_Attribute</para>
    /// </summary>
    public string Distance_Attribute
    {
      get 
      {
        return m_gpParameters[21] as string;
      }
      set
      {
        m_gpParameters[21] = value;
      }
    }

    /// <summary>
    /// <para>Distance_Attribute_Units</para>
    /// </summary>
    public string Distance_Attribute_Units
    {
      get 
      {
        return m_gpParameters[22] as string;
      }
      set
      {
        m_gpParameters[22] = value;
      }
    }

    /// <summary>
    /// <para>UTurn_Policy</para>
    /// </summary>
    public string UTurn_Policy
    {
      get 
      {
        return m_gpParameters[23] as string;
      }
      set
      {
        m_gpParameters[23] = value;
      }
    }

    /// <summary>
    /// <para>Use_Hierarchy_in_Analysis</para>
    /// </summary>
    public string Use_Hierarchy_in_Analysis
    {
      get 
      {
        return m_gpParameters[24] as string;
      }
      set
      {
        m_gpParameters[24] = value;
      }
    }

    /// <summary>
    /// <para>Restrictions</para>
    /// </summary>
    public object Restrictions
    {
      get 
      {
        return m_gpParameters[25];
      }
      set
      {
        m_gpParameters[25] = value;
      }
    }

    /// <summary>
    /// <para>Attribute_Parameter_Values</para>
    /// </summary>
    public object Attribute_Parameter_Values
    {
      get 
      {
        return m_gpParameters[26];
      }
      set
      {
        m_gpParameters[26] = value;
      }
    }

    /// <summary>
    /// <para>Accumulate_Attributes</para>
    /// </summary>
    public object Accumulate_Attributes
    {
      get 
      {
        return m_gpParameters[27];
      }
      set
      {
        m_gpParameters[27] = value;
      }
    }

    /// <summary>
    /// <para>Maximum_Snap_Tolerance</para>
    /// </summary>
    public object Maximum_Snap_Tolerance
    {
      get 
      {
        return m_gpParameters[28];
      }
      set
      {
        m_gpParameters[28] = value;
      }
    }

    /// <summary>
    /// <para>Feature_Locator_WHERE_Clause</para>
    /// </summary>
    public string Feature_Locator_WHERE_Clause
    {
      get 
      {
        return m_gpParameters[29] as string;
      }
      set
      {
        m_gpParameters[29] = value;
      }
    }

    /// <summary>
    /// <para>Origin_Destination_Line_Shape</para>
    /// </summary>
    public string Origin_Destination_Line_Shape
    {
      get 
      {
        return m_gpParameters[30] as string;
      }
      set
      {
        m_gpParameters[30] = value;
      }
    }

    /// <summary>
    /// <para>Maximum_Features_Affected_by_Point_Barriers</para>
    /// </summary>
    public int Maximum_Features_Affected_by_Point_Barriers
    {
      get 
      {
        // Same unboxing rule as Number_of_Destinations_to_Find: slot 31 must have been set through
        // this property (or hold a boxed int) before reading.
        return (int)m_gpParameters[31];
      }
      set
      {
        m_gpParameters[31] = value;
      }
    }

    /// <summary>
    /// <para>Maximum_Features_Affected_by_Line_Barriers</para>
    /// </summary>
    public int Maximum_Features_Affected_by_Line_Barriers
    {
      get 
      {
        return (int)m_gpParameters[32];
      }
      set
      {
        m_gpParameters[32] = value;
      }
    }

    /// <summary>
    /// <para>Maximum_Features_Affected_by_Polygon_Barriers</para>
    /// </summary>
    public int Maximum_Features_Affected_by_Polygon_Barriers
    {
      get 
      {
        return (int)m_gpParameters[33];
      }
      set
      {
        m_gpParameters[33] = value;
      }
    }

    /// <summary>
    /// <para>Maximum_Origins</para>
    /// </summary>
    public int Maximum_Origins
    {
      get 
      {
        return (int)m_gpParameters[34];
      }
      set
      {
        m_gpParameters[34] = value;
      }
    }

    /// <summary>
    /// <para>Maximum_Destinations</para>
    /// </summary>
    public int Maximum_Destinations
    {
      get 
      {
        return (int)m_gpParameters[35];
      }
      set
      {
        m_gpParameters[35] = value;
      }
    }

    /// <summary>
    /// <para>Force_Hierarchy_Beyond_Distance</para>
    /// </summary>
    public double Force_Hierarchy_Beyond_Distance
    {
      get 
      {
        // Like Cutoff, this reads back only a boxed double, so an unset slot 36 throws on access.
        return (double)m_gpParameters[36];
      }
      set
      {
        m_gpParameters[36] = value;
      }
    }

    /// <summary>
    /// <para>Save_Output_Network_Analysis_Layer</para>
    /// </summary>
    public string Save_Output_Network_Analysis_Layer
    {
      get 
      {
        return m_gpParameters[37] as string;
      }
      set
      {
        m_gpParameters[37] = value;
      }
    }

    /// <summary>
    /// <para>Overrides</para>
    /// </summary>
    public string Overrides
    {
      get 
      {
        return m_gpParameters[38] as string;
      }
      set
      {
        m_gpParameters[38] = value;
      }
    }

    /// <summary>
    /// <para>Solve_Succeeded</para>
    /// </summary>
    public string Solve_Succeeded
    {
      get 
      {
        // Stored and returned like the other string slots; nothing in this class writes slot 39
        // apart from this setter.
        return m_gpParameters[39] as string;
      }
      set
      {
        m_gpParameters[39] = value;
      }
    }

    /// <summary>
    /// <para>Output_Origin_Destination_Lines</para>
    /// </summary>
    public object Output_Origin_Destination_Lines
    {
      get 
      {
        // Slots 40 through 42 sit after all the other named parameters and are stored like any
        // untyped slot.
        return m_gpParameters[40];
      }
      set
      {
        m_gpParameters[40] = value;
      }
    }

    /// <summary>
    /// <para>Output_Origins</para>
    /// </summary>
    public object Output_Origins
    {
      get 
      {
        return m_gpParameters[41];
      }
      set
      {
        m_gpParameters[41] = value;
      }
    }

    /// <summary>
    /// <para>Output_Destinations</para>
    /// </summary>
    public object Output_Destinations
    {
      get 
      {
        return m_gpParameters[42];
      }
      set
      {
        m_gpParameters[42] = value;
      }
    }

    /// <summary>
    /// <para>Output_Network_Analysis_Layer</para>
    /// </summary>
    public object Output_Network_Analysis_Layer
    {
      get 
      {
        // Index 43 is the last slot, which is why the array is allocated with length 44.
        return m_gpParameters[43];
      }
      set
      {
        m_gpParameters[43] = value;
      }
    }

    /// <summary>
    /// Gets and sets the Toolbox Directory
    /// </summary>
    public string ToolboxDirectory
    {
      // Returns the value chosen by ResolveDirectory unless a caller has since overwritten it.
      get { return m_ToolboxDirectory; }
      // Assignment is stored as given with no checks; null or a relative path is kept as is.
      set { m_ToolboxDirectory = value; }
    }

    /// <summary>
    /// <para>Gets the name of the toolbox to which this tool belongs.</para>
    /// </summary>
    public string ToolboxName
    {
      // Fixed name, shared by all four classes in this namespace, identifying the toolbox
      // containing the tool.
      get { return "Network Analyst Tools.tbx"; }
    }

    /// <summary>
    /// <para>Gets the name of the tool.</para>
    /// </summary>
    public string ToolName
    {
      // Fixed identifier of this tool within the toolbox named above.
      get { return "GenerateOriginDestinationCostMatrix"; }
    }

    /// <summary>
    /// <para>Gets the alias of the tool.</para>
    /// </summary>
    public string Alias
    {
      // Same alias for every tool here; it pairs with ToolName to identify the tool.
      get { return "na"; }
    }

    /// <summary>
    /// <para>Gets the input parameters and types.</para>
    /// </summary>
    public object[] ParameterInfo
    {
      // Returns the live backing array, not a copy, so writes into the returned array change what
      // the properties read and bypass their typed setters.
      get { return m_gpParameters; }
    }

        #endregion

        #region Private Methods
        /// <summary>
        /// Picks the toolbox directory: a placeholder token by default, replaced by the directory
        /// attribute of a configuration/toolbox element in the assembly's .config file when that
        /// file and element exist.
        /// </summary>
        private string ResolveDirectory()
        {
            // Fallback result when no config file exists or it has no configuration/toolbox
            // element.
            string ResolvedLocation = "[SYSTEMTOOLBOXLOCATION]";

            //Get the control file and parse for the toolbox location
            string controlFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // The config path is the assembly's full file path with .config appended, for example
            // Tools.dll becomes Tools.dll.config in the same folder.
            System.IO.FileInfo ctrl = new System.IO.FileInfo(controlFile);
            // A missing config file is the normal path to the placeholder; no exception is raised
            // for it.
            if (ctrl.Exists)
            {
                System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                // A null resolver stops the loader from fetching external resources such as DTDs
                // or entities that the config file references.
                document.XmlResolver = null;
                // Throws if the file cannot be read or is not well-formed XML; nothing here
                // catches it, so the constructor fails.
                document.Load(controlFile);
                // XPath relative to the document node: matches only a toolbox element directly
                // under a root element named configuration, and returns the first such match.
                System.Xml.XmlNode location = document.SelectSingleNode("configuration/toolbox");
                if (location != null)
                {
                    // If the toolbox element lacks a directory attribute, the indexer returns null
                    // and reading Value throws NullReferenceException; an empty attribute value is
                    // accepted and returned as is.
                    var configuredLocation = location.Attributes["directory"].Value;
                    ResolvedLocation = configuredLocation;
                }
            }
            // Either the placeholder or the configured text, with no trimming or path
            // normalization.
            return ResolvedLocation;
        }
        #endregion
    }

    /// <summary>
    /// Layer-creation tool with three positional slots: the network dataset at 0, the output layer
    /// at 1 and draw_elements at 2.
    /// </summary>
    public class MakeNetworkDatasetLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region class constructer 
        /// <summary>
        /// Length 3 backing array shared with ParameterInfo; indices 0 to 2 map to the properties
        /// below.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        /// <summary>
        /// All three slots start null; since every property here is untyped object, reads before
        /// sets return null rather than throwing.
        /// </summary>
        public MakeNetworkDatasetLayer()
        {
            m_gpParameters = new object[3];
            // Config lookup identical to GenerateOriginDestinationCostMatrix, repeated per class,
            // so any change to the lookup rules must be made in all four copies.
            m_ToolboxDirectory = ResolveDirectory();
        }

        // in parameter constructor
        public MakeNetworkDatasetLayer(object in_network_dataset
            , object output_layer)
        {
            // The two-argument form sets slots 0 and 1; for example new
            // MakeNetworkDatasetLayer(ds, "lyr") leaves draw_elements at index 2 null.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_network_dataset = in_network_dataset;
            this.output_layer = output_layer;
        }

        #endregion

        #region Properties
    /// <summary>
    /// <para>in_network_dataset</para>
    /// </summary>
    public object in_network_dataset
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
    /// <para>output_layer</para>
    /// </summary>
    public object output_layer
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
    /// <para>draw_elements</para>
    /// </summary>
    public object draw_elements
    {
      get 
      {
        // Untyped, so it accepts any value the consumer of ParameterInfo understands.
        return m_gpParameters[2];
      }
      set
      {
        m_gpParameters[2] = value;
      }
    }

    /// <summary>
    /// Gets and sets the Toolbox Directory
    /// </summary>
    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      set { m_ToolboxDirectory = value; }
    }

    /// <summary>
    /// <para>Gets the name of the toolbox to which this tool belongs.</para>
    /// </summary>
    public string ToolboxName
    {
      get { return "Network Analyst Tools.tbx"; }
    }

    /// <summary>
    /// <para>Gets the name of the tool.</para>
    /// </summary>
    public string ToolName
    {
      get { return "MakeNetworkDatasetLayer"; }
    }

    /// <summary>
    /// <para>Gets the alias of the tool.</para>
    /// </summary>
    public string Alias
    {
      get { return "na"; }
    }

    /// <summary>
    /// <para>Gets the input parameters and types.</para>
    /// </summary>
    public object[] ParameterInfo
    {
      // Same live array as the properties; for this class its length is 3.
      get { return m_gpParameters; }
    }

        #endregion

        #region Private Methods
        private string ResolveDirectory()
        {
            string ResolvedLocation = "[SYSTEMTOOLBOXLOCATION]";

            //Get the control file and parse for the toolbox location
            string controlFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo ctrl = new System.IO.FileInfo(controlFile);
            if (ctrl.Exists)
            {
                System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                document.XmlResolver = null;
                document.Load(controlFile);
                System.Xml.XmlNode location = document.SelectSingleNode("configuration/toolbox");
                if (location != null)
                {
                    // Throws when the directory attribute is absent, as in the other copies.
                    var configuredLocation = location.Attributes["directory"].Value;
                    ResolvedLocation = configuredLocation;
                }
            }
            return ResolvedLocation;
        }
        #endregion
    }

    /// <summary>
    /// Template-driven creation tool with three positional slots: template at 0, output feature
    /// dataset at 1 and output_network at 2.
    /// </summary>
    public class CreateNetworkDatasetFromTemplate : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region class constructer 
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CreateNetworkDatasetFromTemplate()
        {
            // Three slots, indices 0 to 2; unset ones read back as null.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }

        // in parameter constructor
        public CreateNetworkDatasetFromTemplate(object network_dataset_template
            , object output_feature_dataset)
        {
            // Fills slots 0 and 1 only; output_network at index 2 is left null by this
            // constructor.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
            this.network_dataset_template = network_dataset_template;
            this.output_feature_dataset = output_feature_dataset;
        }

        #endregion

        #region Properties
    /// <summary>
    /// <para>network_dataset_template</para>
    /// </summary>
    public object network_dataset_template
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
    /// <para>output_feature_dataset</para>
    /// </summary>
    public object output_feature_dataset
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
    /// <para>output_network</para>
    /// </summary>
    public object output_network
    {
      get 
      {
        // Slot 2 is written only by this setter or by direct writes into ParameterInfo.
        return m_gpParameters[2];
      }
      set
      {
        m_gpParameters[2] = value;
      }
    }

    /// <summary>
    /// Gets and sets the Toolbox Directory
    /// </summary>
    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      set { m_ToolboxDirectory = value; }
    }

    /// <summary>
    /// <para>Gets the name of the toolbox to which this tool belongs.</para>
    /// </summary>
    public string ToolboxName
    {
      get { return "Network Analyst Tools.tbx"; }
    }

    /// <summary>
    /// <para>Gets the name of the tool.</para>
    /// </summary>
    public string ToolName
    {
      get { return "CreateNetworkDatasetFromTemplate"; }
    }

    /// <summary>
    /// <para>Gets the alias of the tool.</para>
    /// </summary>
    public string Alias
    {
      get { return "na"; }
    }

    /// <summary>
    /// <para>Gets the input parameters and types.</para>
    /// </summary>
    public object[] ParameterInfo
    {
      // Exposes the same three-element array, so order here is template, feature dataset, output
      // network.
      get { return m_gpParameters; }
    }

        #endregion

        #region Private Methods
        /// <summary>
        /// Duplicate of the directory lookup in the classes above.
        /// </summary>
        private string ResolveDirectory()
        {
            string ResolvedLocation = "[SYSTEMTOOLBOXLOCATION]";

            //Get the control file and parse for the toolbox location
            string controlFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo ctrl = new System.IO.FileInfo(controlFile);
            if (ctrl.Exists)
            {
                System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                // Disables external resource resolution for the config load, as in the other
                // copies.
                document.XmlResolver = null;
                document.Load(controlFile);
                System.Xml.XmlNode location = document.SelectSingleNode("configuration/toolbox");
                if (location != null)
                {
                    var configuredLocation = location.Attributes["directory"].Value;
                    ResolvedLocation = configuredLocation;
                }
            }
            return ResolvedLocation;
        }
        #endregion
    }

    /// <summary>
    /// Template-export tool with two positional slots: the source network dataset at 0 and the
    /// output template at 1.
    /// </summary>
    public class CreateTemplateFromNetworkDataset : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region class constructer 
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CreateTemplateFromNetworkDataset()
        {
            // Only two slots, so both properties fit and there is no optional trailing slot.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
        }

        // in parameter constructor
        public CreateTemplateFromNetworkDataset(object network_dataset
            , object output_network_dataset_template)
        {
            // Unlike the other parameterized constructors, this one fills every slot the class
            // defines.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory();
            this.network_dataset = network_dataset;
            this.output_network_dataset_template = output_network_dataset_template;
        }

        #endregion

        #region Properties
    /// <summary>
    /// <para>network_dataset</para>
    /// </summary>
    public object network_dataset
    {
      get 
      {
        // Returns the stored object or null; no cast is applied.
        return m_gpParameters[0];
      }
      set
      {
        m_gpParameters[0] = value;
      }
    }

    /// <summary>
    /// <para>output_network_dataset_template</para>
    /// </summary>
    public object output_network_dataset_template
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
    /// Gets and sets the Toolbox Directory
    /// </summary>
    public string ToolboxDirectory
    {
      get { return m_ToolboxDirectory; }
      set { m_ToolboxDirectory = value; }
    }

    /// <summary>
    /// <para>Gets the name of the toolbox to which this tool belongs.</para>
    /// </summary>
    public string ToolboxName
    {
      get { return "Network Analyst Tools.tbx"; }
    }

    /// <summary>
    /// <para>Gets the name of the tool.</para>
    /// </summary>
    public string ToolName
    {
      get { return "CreateTemplateFromNetworkDataset"; }
    }

    /// <summary>
    /// <para>Gets the alias of the tool.</para>
    /// </summary>
    public string Alias
    {
      get { return "na"; }
    }

    /// <summary>
    /// <para>Gets the input parameters and types.</para>
    /// </summary>
    public object[] ParameterInfo
    {
      // Two-element live array; writing into it changes network_dataset or
      // output_network_dataset_template directly.
      get { return m_gpParameters; }
    }

        #endregion

        #region Private Methods
        /// <summary>
        /// Same config-driven lookup, returning the placeholder when the file or element is
        /// missing.
        /// </summary>
        private string ResolveDirectory()
        {
            string ResolvedLocation = "[SYSTEMTOOLBOXLOCATION]";

            //Get the control file and parse for the toolbox location
            string controlFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            System.IO.FileInfo ctrl = new System.IO.FileInfo(controlFile);
            if (ctrl.Exists)
            {
                System.Xml.XmlDocument document = new System.Xml.XmlDocument();
                document.XmlResolver = null;
                document.Load(controlFile);
                System.Xml.XmlNode location = document.SelectSingleNode("configuration/toolbox");
                if (location != null)
                {
                    // Missing directory attribute throws here too, which would make this class's
                    // constructors fail.
                    var configuredLocation = location.Attributes["directory"].Value;
                    ResolvedLocation = configuredLocation;
                }
            }
            return ResolvedLocation;
        }
        #endregion
    }
}
