/*
 * Defines six geoprocessing tool wrappers, each implementing IGPProcess for one tool of the
 * Spatial Statistics Tools toolbox under the alias "stats". Each wrapper keeps its tool's
 * arguments in a fixed-size object array. Every public parameter property reads or writes one slot
 * of that array by position, and ParameterInfo hands out the same array. A constructor either
 * leaves every slot null or fills the leading slots in order. Before that, it resolves the toolbox
 * directory once from an XML .config file beside the executing assembly. The ToolboxName, ToolName
 * and Alias strings, together with that directory, identify which toolbox tool the arguments
 * belong to.
 */
namespace ESRI.ArcGIS.SpatialStatisticsTools
{
	using ESRI.ArcGIS.Geoprocessor;
	
	
	/// <summary>
	/// Wraps the CalculateAreas tool, which takes two positional arguments: slot 0 holds the input
	/// features and slot 1 the output features.
	/// </summary>
	public class CalculateAreas : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		
		/// <summary>
		/// Positional argument store. Its length is fixed per tool (two here), and each index is
		/// owned by exactly one property, so a property's index is the position its value appears
		/// at through ParameterInfo.
		/// </summary>
		private object[] m_gpParameters;
		
		/// <summary>
		/// Set from ResolveDirectory in each constructor; the public setter can replace it
		/// afterwards.
		/// </summary>
		private string m_ToolboxDirectory;
		
		/// <summary>
		/// Leaves both slots null; callers fill them through the properties afterwards.
		/// </summary>
		public CalculateAreas()
		{
			m_gpParameters = new object[2];
			m_ToolboxDirectory = this.ResolveDirectory();
		}
		
		/// <summary>
		/// The array is allocated before the property setters run because each setter writes into
		/// it; reversing the order would index a null array.
		/// </summary>
		public CalculateAreas(object Input_Feature_Class, object Output_Feature_Class)
		{
			m_gpParameters = new object[2];
			m_ToolboxDirectory = this.ResolveDirectory();
			this.Input_Feature_Class = Input_Feature_Class;
			this.Output_Feature_Class = Output_Feature_Class;
		}
		
		/// <summary>
		/// Input Feature Class (Required)
		/// </summary>
		public object Input_Feature_Class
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
		/// Output Feature Class (Required)
		/// </summary>
		public object Output_Feature_Class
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
		/// Installed Toolboxes\Spatial Statistics Tools.tbx
		/// </summary>
		public string ToolboxDirectory
		{
			get
			{
				return m_ToolboxDirectory;
			}
			// Replaces the value resolved at construction, for this instance only, without
			// checking that the folder exists.
			set
			{
				this.m_ToolboxDirectory = value;
			}
		}
		
		public string ToolboxName
		{
			get
			{
				return "Spatial Statistics Tools.tbx";
			}
		}
		
		public string ToolName
		{
			get
			{
				return "CalculateAreas";
			}
		}
		
		/// <summary>
		/// Returns the same fixed alias as every other wrapper in this namespace.
		/// </summary>
		public string Alias
		{
			get
			{
				return "stats";
			}
		}
		
		/// <summary>
		/// Returns the live array, not a copy: writing slot 0 through this array changes what
		/// Input_Feature_Class returns, and setting a property changes what is seen here.
		/// </summary>
		public object[] ParameterInfo
		{
			get
			{
				return m_gpParameters;
			}
		}

        /// <summary>
        /// Determine the toolbox directory from the "configuration/toolbox" node of the assembly's .config file,
        /// falling back to the system toolbox location.
        /// </summary>
        private string ResolveDirectory()
        {
            // This default survives when there is no .config file or the file has no
            // configuration/toolbox element.
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            // The config path is the assembly's full file path with ".config" appended, so
            // Stats.dll is paired with Stats.dll.config in the same folder.
            string configpath = thisAssembly.Location + ".config";
            System.IO.FileInfo info = new System.IO.FileInfo(configpath);
            if (info.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities referenced by
                // the file; only the file's own content is parsed.
                doc.XmlResolver = null;
                doc.Load(configpath);
                // The XPath is relative to the document, so it matches a toolbox element directly
                // under the root configuration element; SelectSingleNode returns the first such
                // element or null.
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                // Only the first matching element's directory attribute is used, and its text is
                // returned as is.
                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }

            return directory;
        }
	}
	
	/// <summary>
	/// Wraps ZRenderer with three slots: the feature class, the field to render and the output
	/// layer file, in that order.
	/// </summary>
	public class ZRenderer : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		
		private object[] m_gpParameters;
		
		private string m_ToolboxDirectory;
		
		public ZRenderer()
		{
			// The slot count of 3 equals the number of parameter properties, which use indices 0
			// to 2.
			m_gpParameters = new object[3];
			m_ToolboxDirectory = this.ResolveDirectory();
		}
		
		/// <summary>
		/// The parameter names equal the property names, so the this. prefix is what makes each
		/// line call the property setter instead of assigning the parameter to itself.
		/// </summary>
		public ZRenderer(object input_feature_class, object field_to_render, object output_layer_file)
		{
			m_gpParameters = new object[3];
			m_ToolboxDirectory = this.ResolveDirectory();
			this.input_feature_class = input_feature_class;
			this.field_to_render = field_to_render;
			this.output_layer_file = output_layer_file;
		}
		
		/// <summary>
		/// Input Feature Class (Required)
		/// </summary>
		public object input_feature_class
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
		/// Field to Render (Required)
		/// </summary>
		public object field_to_render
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
		/// Output Layer File (Required)
		/// </summary>
		public object output_layer_file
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
		/// Installed Toolboxes\Spatial Statistics Tools.tbx
		/// </summary>
		public string ToolboxDirectory
		{
			get
			{
				return m_ToolboxDirectory;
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
				return "Spatial Statistics Tools.tbx";
			}
		}
		
		public string ToolName
		{
			get
			{
				return "ZRenderer";
			}
		}
		
		public string Alias
		{
			get
			{
				return "stats";
			}
		}
		
		/// <summary>
		/// The array is never replaced after construction and has no setter here, so its length
		/// stays 3 for the object's lifetime.
		/// </summary>
		public object[] ParameterInfo
		{
			get
			{
				return m_gpParameters;
			}
		}

        /// <summary>
        /// Determine the toolbox directory from the "configuration/toolbox" node of the assembly's .config file,
        /// falling back to the system toolbox location.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            // GetExecutingAssembly gives the assembly containing this class, so the .config file
            // is looked up next to this wrapper library, not next to the host program.
            System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            string configpath = thisAssembly.Location + ".config";
            System.IO.FileInfo info = new System.IO.FileInfo(configpath);
            // Checking existence first lets a missing file fall through to the default instead of
            // making Load throw.
            if (info.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configpath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }

            return directory;
        }
	}
	
	/// <summary>
	/// Four-slot wrapper: slot 0 holds the input features, 1 the input field, 2 the output layer
	/// file and 3 the output feature class. The full constructor fills all four.
	/// </summary>
	public class ClustersOutliersRendered : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		
		private object[] m_gpParameters;
		
		private string m_ToolboxDirectory;
		
		public ClustersOutliersRendered()
		{
			// With the default constructor, every slot starts null until its property is set.
			m_gpParameters = new object[4];
			m_ToolboxDirectory = this.ResolveDirectory();
		}
		
		public ClustersOutliersRendered(object Input_Feature_Class, object Input_Field, object Output_Layer_File, object Output_Feature_Class)
		{
			m_gpParameters = new object[4];
			m_ToolboxDirectory = this.ResolveDirectory();
			this.Input_Feature_Class = Input_Feature_Class;
			this.Input_Field = Input_Field;
			this.Output_Layer_File = Output_Layer_File;
			this.Output_Feature_Class = Output_Feature_Class;
		}
		
		/// <summary>
		/// Input Feature Class (Required)
		/// </summary>
		public object Input_Feature_Class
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
		/// Input Field (Required)
		/// </summary>
		public object Input_Field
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
		/// Output Layer File (Required)
		/// </summary>
		public object Output_Layer_File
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
		/// Output Feature Class (Required)
		/// </summary>
		public object Output_Feature_Class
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
		/// Installed Toolboxes\Spatial Statistics Tools.tbx
		/// </summary>
		public string ToolboxDirectory
		{
			get
			{
				return m_ToolboxDirectory;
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
				return "Spatial Statistics Tools.tbx";
			}
		}
		
		public string ToolName
		{
			get
			{
				return "ClustersOutliersRendered";
			}
		}
		
		public string Alias
		{
			get
			{
				return "stats";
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
        /// Determine the toolbox directory from the "configuration/toolbox" node of the assembly's .config file,
        /// falling back to the system toolbox location.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            string configpath = thisAssembly.Location + ".config";
            System.IO.FileInfo info = new System.IO.FileInfo(configpath);
            // Existence is checked when the object is constructed, so a .config file added later
            // affects only wrappers created after it appears.
            if (info.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configpath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }

            // The result is a directory only; ToolboxName supplies the .tbx file name separately.
            return directory;
        }
	}
	
	/// <summary>
	/// Five-slot wrapper whose fifth slot, a distance value, is optional and is not among the
	/// constructor arguments.
	/// </summary>
	public class HotSpotsRendered : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		
		private object[] m_gpParameters;
		
		private string m_ToolboxDirectory;
		
		public HotSpotsRendered()
		{
			// Sized 5 so that slot 4 exists for Distance_Band_or_Threshold_Distance even when the
			// caller never sets it.
			m_gpParameters = new object[5];
			m_ToolboxDirectory = this.ResolveDirectory();
		}
		
		/// <summary>
		/// Fills slots 0 to 3 only; slot 4 stays null unless the distance property is assigned
		/// afterwards.
		/// </summary>
		public HotSpotsRendered(object Input_Feature_Class, object Input_Field, object Output_Layer_File, object Output_Feature_Class)
		{
			m_gpParameters = new object[5];
			m_ToolboxDirectory = this.ResolveDirectory();
			this.Input_Feature_Class = Input_Feature_Class;
			this.Input_Field = Input_Field;
			this.Output_Layer_File = Output_Layer_File;
			this.Output_Feature_Class = Output_Feature_Class;
		}
		
		/// <summary>
		/// Input Feature Class (Required)
		/// </summary>
		public object Input_Feature_Class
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
		/// Input Field (Required)
		/// </summary>
		public object Input_Field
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
		/// Output Layer File (Required)
		/// </summary>
		public object Output_Layer_File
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
		/// Output Feature Class (Required)
		/// </summary>
		public object Output_Feature_Class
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
		/// Distance Band or Threshold Distance (Optional)
		/// </summary>
		public double Distance_Band_or_Threshold_Distance
		{
			get
			{
				// Unboxes slot 4 directly to double. Reading it while the slot is still null
				// throws NullReferenceException. A slot holding a boxed int, say 500 written
				// through ParameterInfo, throws InvalidCastException, because unboxing needs the
				// exact type.
				return (double)this.m_gpParameters[4];
			}
			set
			{
				// Stores a boxed double, so a value set here always reads back through the getter.
				this.m_gpParameters[4] = value;
			}
		}
		
		/// <summary>
		/// Installed Toolboxes\Spatial Statistics Tools.tbx
		/// </summary>
		public string ToolboxDirectory
		{
			get
			{
				return m_ToolboxDirectory;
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
				return "Spatial Statistics Tools.tbx";
			}
		}
		
		public string ToolName
		{
			get
			{
				return "HotSpotsRendered";
			}
		}
		
		public string Alias
		{
			get
			{
				return "stats";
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
        /// Determine the toolbox directory from the "configuration/toolbox" node of the assembly's .config file,
        /// falling back to the system toolbox location.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            string configpath = thisAssembly.Location + ".config";
            System.IO.FileInfo info = new System.IO.FileInfo(configpath);
            if (info.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configpath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }

            return directory;
        }
	}
	
	/// <summary>
	/// Six-slot wrapper: three untyped inputs, two typed optional settings in slots 3 and 4, and a
	/// derived maximum field value in slot 5.
	/// </summary>
	public class CountRenderer : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		
		private object[] m_gpParameters;
		
		private string m_ToolboxDirectory;
		
		public CountRenderer()
		{
			m_gpParameters = new object[6];
			m_ToolboxDirectory = this.ResolveDirectory();
		}
		
		/// <summary>
		/// Takes number_of_classes and symbol_color as required arguments even though their slots
		/// are marked optional; after this constructor only slot 5 is still null.
		/// </summary>
		public CountRenderer(object input_feature_class, object field_to_render, object output_layer_file, int number_of_classes, string symbol_color)
		{
			m_gpParameters = new object[6];
			m_ToolboxDirectory = this.ResolveDirectory();
			this.input_feature_class = input_feature_class;
			this.field_to_render = field_to_render;
			this.output_layer_file = output_layer_file;
			this.number_of_classes = number_of_classes;
			this.symbol_color = symbol_color;
		}
		
		/// <summary>
		/// Input Feature Class (Required)
		/// </summary>
		public object input_feature_class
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
		/// Field to Render (Required)
		/// </summary>
		public object field_to_render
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
		/// Output Layer File (Required)
		/// </summary>
		public object output_layer_file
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
		/// Number of Classes (Optional)
		/// </summary>
		public int number_of_classes
		{
			get
			{
				// Unboxes to int, so the slot must hold a boxed int. A boxed long or double throws
				// InvalidCastException, and an unset slot throws NullReferenceException.
				return (int)this.m_gpParameters[3];
			}
			set
			{
				this.m_gpParameters[3] = value;
			}
		}
		
		/// <summary>
		/// Symbol Color (Optional)
		/// </summary>
		public string symbol_color
		{
			get
			{
				// Uses as instead of a cast, so an unset slot or a non-string value reads back as
				// null instead of throwing.
				return this.m_gpParameters[4] as string;
			}
			set
			{
				this.m_gpParameters[4] = value;
			}
		}
		
		/// <summary>
		/// Maximum Field Value (Derived)
		/// </summary>
		public double maximum_field_value
		{
			get
			{
				// No constructor fills slot 5, so it stays null until a double is stored there,
				// and reading it earlier throws on unboxing.
				return (double)this.m_gpParameters[5];
			}
			set
			{
				this.m_gpParameters[5] = value;
			}
		}
		
		/// <summary>
		/// Installed Toolboxes\Spatial Statistics Tools.tbx
		/// </summary>
		public string ToolboxDirectory
		{
			get
			{
				return m_ToolboxDirectory;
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
				return "Spatial Statistics Tools.tbx";
			}
		}
		
		public string ToolName
		{
			get
			{
				return "CountRenderer";
			}
		}
		
		public string Alias
		{
			get
			{
				return "stats";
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
        /// Determine the toolbox directory from the "configuration/toolbox" node of the assembly's .config file,
        /// falling back to the system toolbox location.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            string configpath = thisAssembly.Location + ".config";
            System.IO.FileInfo info = new System.IO.FileInfo(configpath);
            if (info.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configpath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }

            return directory;
        }
	}
	
	/// <summary>
	/// Three-slot wrapper: incident features in slot 0, the output layer in slot 1 and the weighted
	/// point output in slot 2.
	/// </summary>
	public class CollectEventsRendered : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		
		private object[] m_gpParameters;
		
		private string m_ToolboxDirectory;
		
		public CollectEventsRendered()
		{
			m_gpParameters = new object[3];
			m_ToolboxDirectory = this.ResolveDirectory();
		}
		
		/// <summary>
		/// Arguments are stored in the order given, which is also their slot order.
		/// </summary>
		public CollectEventsRendered(object Input_Incident_Features, object Output_Layer, object Output_Weighted_Point_Feature_Class)
		{
			m_gpParameters = new object[3];
			m_ToolboxDirectory = this.ResolveDirectory();
			this.Input_Incident_Features = Input_Incident_Features;
			this.Output_Layer = Output_Layer;
			this.Output_Weighted_Point_Feature_Class = Output_Weighted_Point_Feature_Class;
		}
		
		/// <summary>
		/// Input Incident Features (Required)
		/// </summary>
		public object Input_Incident_Features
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
		/// Output Layer (Required)
		/// </summary>
		public object Output_Layer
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
		/// Output Weighted Point Feature Class (Required)
		/// </summary>
		public object Output_Weighted_Point_Feature_Class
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
		/// Installed Toolboxes\Spatial Statistics Tools.tbx
		/// </summary>
		public string ToolboxDirectory
		{
			get
			{
				return m_ToolboxDirectory;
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
				return "Spatial Statistics Tools.tbx";
			}
		}
		
		public string ToolName
		{
			get
			{
				return "CollectEventsRendered";
			}
		}
		
		public string Alias
		{
			get
			{
				return "stats";
			}
		}
		
		public object[] ParameterInfo
		{
			get
			{
				// The caller sees all three slots, including any that are still null because their
				// property was never set.
				return m_gpParameters;
			}
		}

        /// <summary>
        /// Determine the toolbox directory from the "configuration/toolbox" node of the assembly's .config file,
        /// falling back to the system toolbox location.
        /// </summary>
        private string ResolveDirectory()
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";

            System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            string configpath = thisAssembly.Location + ".config";
            System.IO.FileInfo info = new System.IO.FileInfo(configpath);
            if (info.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configpath);
                System.Xml.XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                    directory = node.Attributes["directory"].Value;
            }

            // Each instance repeats this file read. A ToolboxDirectory value set on one object
            // affects neither other objects nor the file.
            return directory;
        }
	}
}
