/*
 * Sixteen classes each wrap one named tool in the "Spatial Analyst Tools.tbx" toolbox behind the
 * IGPProcess interface, storing its arguments in a fixed-size object array rather than running
 * anything themselves. A caller builds an instance, with arguments or by setting properties
 * afterwards, and whatever consumes the IGPProcess reads ToolName, ToolboxName, Alias and
 * ParameterInfo. Two-argument classes use two slots (input, output) and three-argument classes use
 * three (two inputs, output). Every constructor also resolves a toolbox directory, from a config
 * file beside the executing assembly if one is present. The parameter array is shared state:
 * properties and ParameterInfo all view the same object.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using ESRI.ArcGIS.Geoprocessor;


namespace ESRI.ArcGIS.SpatialAnalystTools
{
	/// <summary>
	/// Wraps the tool named "BitwiseLeftShift" with three positional slots, two inputs then an
	/// output; the class only stores what a caller assigns and performs no validation of the
	/// values.
	/// </summary>
	public class BitwiseLeftShift : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		/// <summary>
		/// Slot order is the contract: indexes 0 and 1 are the inputs and 2 is the output, and
		/// ParameterInfo hands out this exact array, so changing an index inside a property
		/// silently reorders what the tool receives.
		/// </summary>
		private object[] m_gpParameters;
		/// <summary>
		/// Filled once per instance by ResolveDirectory during construction and changed afterwards
		/// only through the ToolboxDirectory setter.
		/// </summary>
		private string m_ToolboxDirectory; 
	
		#region Constructors
		/// <summary>
		/// Leaves all three slots null, so each property must be assigned before the instance is
		/// used; it still reads the config file like the other constructor.
		/// </summary>
		public BitwiseLeftShift()
		{
			// Length must cover the highest index any property uses (2 here); a shorter array
			// would make that property throw IndexOutOfRangeException.
			m_gpParameters = new object[3];
			// Runs on every construction, so each new instance re-reads the config file from disk
			// and a malformed file makes the constructor throw.
			m_ToolboxDirectory = this.ResolveDirectory();
		}
	    
		/// <summary>
		/// Routes the arguments through the property setters rather than writing the array
		/// directly, so the slot mapping lives in one place.
		/// </summary>
		public BitwiseLeftShift(object in_raster_or_constant1,
  object in_raster_or_constant2,
  object out_raster)
		{
			// The array must be created before the setters below run, because each setter indexes
			// into it.
			m_gpParameters = new object[3];
			m_ToolboxDirectory= this.ResolveDirectory();
			
			this.in_raster_or_constant1 = in_raster_or_constant1;
			this.in_raster_or_constant2 = in_raster_or_constant2;
			this.out_raster = out_raster;
		}
	    
		#endregion

    	#region PublicProperties
    
		/// <summary>
		/// Each parameter property is a direct view of one slot: no copy is made, so a value set
		/// here is the same reference ParameterInfo later returns.
		/// </summary>
		public object in_raster_or_constant1
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}
		public object in_raster_or_constant2
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}
		public object out_raster
		{
			get { return m_gpParameters[2]; }
			set { m_gpParameters[2] = value; }
		}
    
		/// <summary>
		/// Lets a caller replace the directory read from the config file; the new value is stored
		/// as given, with no check that it exists.
		/// </summary>
		public string ToolboxDirectory
		{
			get { return m_ToolboxDirectory; }
			set { m_ToolboxDirectory = value; }
		}
		/// <summary>
		/// Constant toolbox file name, identical in every class of this file.
		/// </summary>
		public string ToolboxName
		{
			get 
			{
				return "Spatial Analyst Tools.tbx";
			}
		}

		/// <summary>
		/// The only identity that differs between the classes here; ToolboxName and Alias are the
		/// same for all of them.
		/// </summary>
		public string ToolName
		{
			get
			{
				return "BitwiseLeftShift";
			}
		}

		/// <summary>
		/// Constant alias "sa", shared by every class in this file.
		/// </summary>
		public string Alias
		{
			get 
			{
				return "sa";
			}
		}

		/// <summary>
		/// Returns the live array, not a copy: writing an element through it changes the matching
		/// property, and setting a property changes what this array holds.
		/// </summary>
		public object[] ParameterInfo
		{
			get{return m_gpParameters;}
		}
    
		#endregion

		#region PrivateMethods
    
		#endregion 
   
		/// <summary>
		/// Starts from a fixed default string and replaces it only when the config file exists,
		/// parses, and contains a configuration/toolbox element; for an assembly at X\Tools.dll the
		/// file looked for is X\Tools.dll.config.
		/// </summary>
		private string ResolveDirectory()
		{
			// Returned unchanged when there is no config file, or when the file has no toolbox
			// element under its root.
			string toolbox_directory = "[SYSTEMTOOLBOXLOCATION]";
	    
			// If a configuration file exists, look for a <toolbox> element.
			string config_file = Assembly.GetExecutingAssembly().Location + ".config";
			// The existence check keeps a missing file from raising, but an existing file that
			// cannot be read or is not well-formed XML still throws out of Load.
			if (new FileInfo(config_file).Exists)
			{
				XmlDocument xmlDocument =  new XmlDocument();
				// With a null resolver the parser does not fetch external DTDs or entities that
				// the config file refers to.
				xmlDocument.XmlResolver = null;
				xmlDocument.Load(config_file);
				// The path is relative to the document, so the root element must be named
				// configuration; if several toolbox elements exist, only the first in document
				// order is used.
				XmlNode element = xmlDocument.SelectSingleNode("configuration/toolbox");
				if (element != null)
				{
					// The found element must carry a directory attribute: without one the indexer
					// yields null and reading Value throws NullReferenceException.
					toolbox_directory = element.Attributes["directory"].Value;
				}
			}
			// The attribute text is returned verbatim, with no trimming, path normalization or
			// existence check.
			return toolbox_directory;
		}
	}
    /// <summary>
    /// Wraps the tool named "BitwiseNot" with two slots, a single input then the output.
    /// </summary>
    public class BitwiseNot : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Two slots only: index 0 is the input and index 1 the output, so the output sits one
        /// position earlier than in the three-slot classes.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        /// <summary>
        /// Both slots stay null until assigned through the properties.
        /// </summary>
        public BitwiseNot()
        {
            // Size 2 matches the highest index, 1, used by the out_raster property.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();
        }
        /// <summary>
        /// Assigns input before output, though the order of the two setter calls does not matter
        /// since each writes its own slot.
        /// </summary>
        public BitwiseNot(object in_raster_or_constant, object out_raster)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();

            this.in_raster_or_constant = in_raster_or_constant;
            this.out_raster = out_raster;
        }

        #endregion

        #region PublicProperties

        public object in_raster_or_constant
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        /// <summary>
        /// Reads slot 1 here, not slot 2 as in the two-input classes; code copied between the
        /// shapes must adjust this index.
        /// </summary>
        public object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get
            {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "BitwiseNot";
            }
        }

        public string Alias
        {
            get
            {
                return "sa";
            }
        }

        /// <summary>
        /// Same array the properties write into, length 2.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region PrivateMethods

        #endregion

        /// <summary>
        /// Identical lookup to the other classes: default string, then the first
        /// configuration/toolbox element's directory attribute if the config file exists.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox_directory = "[SYSTEMTOOLBOXLOCATION]";

            // If a configuration file exists, look for a <toolbox> element.
            string config_file = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(config_file).Exists)
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(config_file);
                XmlNode element = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (element != null)
                {
                    // Throws if the toolbox element has no directory attribute, since the indexer
                    // then returns null.
                    toolbox_directory = element.Attributes["directory"].Value;
                }
            }
            return toolbox_directory;
        }
    }
    /// <summary>
    /// Wraps the tool named "BitwiseOr" with the three-slot layout: two inputs at 0 and 1, output
    /// at 2.
    /// </summary>
    public class BitwiseOr : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        /// <summary>
        /// All three slots remain null until set.
        /// </summary>
        public BitwiseOr()
        {
            // Length 3 covers index 2 used by out_raster.
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();
        }
        /// <summary>
        /// Each argument goes to its own slot through the setters, so arguments passed as null
        /// simply leave that slot null.
        /// </summary>
        public BitwiseOr(object in_raster_or_constant1,
  object in_raster_or_constant2,
  object out_raster)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();

            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }

        #endregion

        #region PublicProperties

        public object in_raster_or_constant1
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object in_raster_or_constant2
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        public object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get
            {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "BitwiseOr";
            }
        }

        public string Alias
        {
            get
            {
                return "sa";
            }
        }

        /// <summary>
        /// Exposes the shared three-element array directly; callers holding it see later property
        /// changes.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region PrivateMethods

        #endregion

        /// <summary>
        /// Falls back to the default string whenever no config file is found next to the executing
        /// assembly.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox_directory = "[SYSTEMTOOLBOXLOCATION]";

            // If a configuration file exists, look for a <toolbox> element.
            string config_file = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(config_file).Exists)
            {
                XmlDocument xmlDocument = new XmlDocument();
                // External references in the config file are not resolved because the resolver is
                // cleared before Load.
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(config_file);
                XmlNode element = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (element != null)
                {
                    toolbox_directory = element.Attributes["directory"].Value;
                }
            }
            return toolbox_directory;
        }
    }
    /// <summary>
    /// Wraps the tool named "BitwiseRightShift"; the slot layout matches BitwiseLeftShift exactly,
    /// with only the ToolName differing.
    /// </summary>
    public class BitwiseRightShift : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        /// <summary>
        /// No slot is filled here; callers must assign inputs and output afterwards.
        /// </summary>
        public BitwiseRightShift()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();
        }
        /// <summary>
        /// Three arguments map in order to slots 0, 1 and 2.
        /// </summary>
        public BitwiseRightShift(object in_raster_or_constant1,
  object in_raster_or_constant2,
  object out_raster)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();

            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }

        #endregion

        #region PublicProperties

        public object in_raster_or_constant1
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object in_raster_or_constant2
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        public object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get
            {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "BitwiseRightShift";
            }
        }

        public string Alias
        {
            get
            {
                return "sa";
            }
        }

        /// <summary>
        /// The returned array has length 3; its positions follow the property indexes above.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region PrivateMethods

        #endregion

        /// <summary>
        /// Reads the config file again for this instance, independent of any other instance already
        /// constructed.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox_directory = "[SYSTEMTOOLBOXLOCATION]";

            // If a configuration file exists, look for a <toolbox> element.
            string config_file = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(config_file).Exists)
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(config_file);
                // If the root element is not named configuration, nothing matches and the default
                // string is kept.
                XmlNode element = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (element != null)
                {
                    toolbox_directory = element.Attributes["directory"].Value;
                }
            }
            return toolbox_directory;
        }
    }
    /// <summary>
    /// Wraps the tool named "BitwiseXOr", note the capital O in the returned ToolName, using the
    /// two-input, one-output layout.
    /// </summary>
    public class BitwiseXOr : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        /// <summary>
        /// Parameterless construction leaves slots null but still resolves the directory.
        /// </summary>
        public BitwiseXOr()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();
        }
        /// <summary>
        /// Stores each argument in the slot its property maps to: 0, 1, then 2.
        /// </summary>
        public BitwiseXOr(object in_raster_or_constant1,
  object in_raster_or_constant2,
  object out_raster)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();

            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }

        #endregion

        #region PublicProperties

        public object in_raster_or_constant1
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object in_raster_or_constant2
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        public object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get
            {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "BitwiseXOr";
            }
        }

        public string Alias
        {
            get
            {
                return "sa";
            }
        }

        /// <summary>
        /// Live array of three; replacing an element through it bypasses the properties but has the
        /// same effect.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region PrivateMethods

        #endregion

        /// <summary>
        /// Only the first toolbox element under configuration is consulted.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox_directory = "[SYSTEMTOOLBOXLOCATION]";

            // If a configuration file exists, look for a <toolbox> element.
            string config_file = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(config_file).Exists)
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                // A file that exists but is not well-formed XML makes this Load throw, and the
                // exception propagates out of the constructor.
                xmlDocument.Load(config_file);
                XmlNode element = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (element != null)
                {
                    toolbox_directory = element.Attributes["directory"].Value;
                }
            }
            return toolbox_directory;
        }
    }
    /// <summary>
    /// Wraps the tool named "Divide" with the same three-slot layout as the bitwise classes.
    /// </summary>
    public class Divide : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        /// <summary>
        /// Leaves both inputs and the output unset.
        /// </summary>
        public Divide()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();
        }
        /// <summary>
        /// Arguments are stored as plain objects; nothing here checks whether each is a raster, a
        /// number or a path.
        /// </summary>
        public Divide(object in_raster_or_constant1,
  object in_raster_or_constant2,
  object out_raster)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();

            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }

        #endregion

        #region PublicProperties

        public object in_raster_or_constant1
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object in_raster_or_constant2
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        public object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get
            {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "Divide";
            }
        }

        public string Alias
        {
            get
            {
                return "sa";
            }
        }

        /// <summary>
        /// Same shared three-element array as the properties read and write.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region PrivateMethods

        #endregion

        /// <summary>
        /// Yields the default string unless a config file with a configuration/toolbox element is
        /// present.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox_directory = "[SYSTEMTOOLBOXLOCATION]";

            // If a configuration file exists, look for a <toolbox> element.
            string config_file = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(config_file).Exists)
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(config_file);
                XmlNode element = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (element != null)
                {
                    // Requires the directory attribute on the matched element; its absence throws
                    // rather than falling back to the default.
                    toolbox_directory = element.Attributes["directory"].Value;
                }
            }
            return toolbox_directory;
        }
    }
    /// <summary>
    /// Wraps the tool named "Exp" with two slots: input at 0, output at 1.
    /// </summary>
    public class Exp : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        /// <summary>
        /// Slots start null.
        /// </summary>
        public Exp()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();
        }
        /// <summary>
        /// Stores the single input and the output through their properties.
        /// </summary>
        public Exp(object in_raster_or_constant, object out_raster)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();

            this.in_raster_or_constant = in_raster_or_constant;
            this.out_raster = out_raster;
        }

        #endregion

        #region PublicProperties

        public object in_raster_or_constant
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get
            {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "Exp";
            }
        }

        public string Alias
        {
            get
            {
                return "sa";
            }
        }

        /// <summary>
        /// Returns the two-element array itself, so it reflects later property assignments.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region PrivateMethods

        #endregion

        /// <summary>
        /// Same config lookup as every other class; the result is cached in the field for this
        /// instance only.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox_directory = "[SYSTEMTOOLBOXLOCATION]";

            // If a configuration file exists, look for a <toolbox> element.
            string config_file = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(config_file).Exists)
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(config_file);
                XmlNode element = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (element != null)
                {
                    toolbox_directory = element.Attributes["directory"].Value;
                }
            }
            return toolbox_directory;
        }
    }
    /// <summary>
    /// Wraps the tool named "Exp10"; layout and behavior match Exp apart from ToolName.
    /// </summary>
    public class Exp10 : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        /// <summary>
        /// Both slots unset until assigned.
        /// </summary>
        public Exp10()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();
        }
        /// <summary>
        /// Input goes to slot 0 and output to slot 1.
        /// </summary>
        public Exp10(object in_raster_or_constant, object out_raster)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();

            this.in_raster_or_constant = in_raster_or_constant;
            this.out_raster = out_raster;
        }

        #endregion

        #region PublicProperties

        public object in_raster_or_constant
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get
            {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "Exp10";
            }
        }

        public string Alias
        {
            get
            {
                return "sa";
            }
        }

        /// <summary>
        /// Live two-element array.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region PrivateMethods

        #endregion

        /// <summary>
        /// Re-reads the config file for this instance, so a file edited between constructions can
        /// yield different directories for different instances.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox_directory = "[SYSTEMTOOLBOXLOCATION]";

            // If a configuration file exists, look for a <toolbox> element.
            string config_file = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(config_file).Exists)
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(config_file);
                XmlNode element = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (element != null)
                {
                    toolbox_directory = element.Attributes["directory"].Value;
                }
            }
            return toolbox_directory;
        }
    }
    /// <summary>
    /// Wraps the tool named "Exp2" with the two-slot input/output layout.
    /// </summary>
    public class Exp2 : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        /// <summary>
        /// Nothing assigned here besides the directory.
        /// </summary>
        public Exp2()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();
        }
        /// <summary>
        /// Maps its two arguments to slots 0 and 1.
        /// </summary>
        public Exp2(object in_raster_or_constant, object out_raster)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();

            this.in_raster_or_constant = in_raster_or_constant;
            this.out_raster = out_raster;
        }

        #endregion

        #region PublicProperties

        public object in_raster_or_constant
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get
            {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "Exp2";
            }
        }

        public string Alias
        {
            get
            {
                return "sa";
            }
        }

        /// <summary>
        /// Shares the array with the properties; no defensive copy.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region PrivateMethods

        #endregion

        /// <summary>
        /// Keeps the default string when the config file is missing.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox_directory = "[SYSTEMTOOLBOXLOCATION]";

            // If a configuration file exists, look for a <toolbox> element.
            string config_file = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(config_file).Exists)
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(config_file);
                XmlNode element = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (element != null)
                {
                    toolbox_directory = element.Attributes["directory"].Value;
                }
            }
            return toolbox_directory;
        }
    }
    /// <summary>
    /// Wraps the tool named "Float" with one input slot and one output slot.
    /// </summary>
    public class Float : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        /// <summary>
        /// Leaves both slots null.
        /// </summary>
        public Float()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();
        }
        /// <summary>
        /// Input to slot 0, output to slot 1, through the setters.
        /// </summary>
        public Float(object in_raster_or_constant, object out_raster)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();

            this.in_raster_or_constant = in_raster_or_constant;
            this.out_raster = out_raster;
        }

        #endregion

        #region PublicProperties

        public object in_raster_or_constant
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get
            {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "Float";
            }
        }

        public string Alias
        {
            get
            {
                return "sa";
            }
        }

        /// <summary>
        /// Returns the same length-2 array the properties index.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region PrivateMethods

        #endregion

        /// <summary>
        /// Same directory lookup; a present file without a toolbox element leaves the default in
        /// place.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox_directory = "[SYSTEMTOOLBOXLOCATION]";

            // If a configuration file exists, look for a <toolbox> element.
            string config_file = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(config_file).Exists)
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(config_file);
                XmlNode element = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (element != null)
                {
                    toolbox_directory = element.Attributes["directory"].Value;
                }
            }
            return toolbox_directory;
        }
    }
    /// <summary>
    /// Wraps the tool named "Int" with the two-slot layout.
    /// </summary>
    public class Int : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        /// <summary>
        /// Slots remain null until the caller sets them.
        /// </summary>
        public Int()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();
        }
        /// <summary>
        /// Assigns both arguments through their properties.
        /// </summary>
        public Int(object in_raster_or_constant, object out_raster)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();

            this.in_raster_or_constant = in_raster_or_constant;
            this.out_raster = out_raster;
        }

        #endregion

        #region PublicProperties

        public object in_raster_or_constant
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get
            {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "Int";
            }
        }

        public string Alias
        {
            get
            {
                return "sa";
            }
        }

        /// <summary>
        /// Exposes the live two-element array.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region PrivateMethods

        #endregion

        /// <summary>
        /// Looks beside the executing assembly for its .config file and falls back to the default
        /// string.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox_directory = "[SYSTEMTOOLBOXLOCATION]";

            // If a configuration file exists, look for a <toolbox> element.
            string config_file = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(config_file).Exists)
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(config_file);
                XmlNode element = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (element != null)
                {
                    toolbox_directory = element.Attributes["directory"].Value;
                }
            }
            return toolbox_directory;
        }
    }
    /// <summary>
    /// Wraps the tool named "Ln" with one input and one output slot.
    /// </summary>
    public class Ln : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        /// <summary>
        /// No parameters assigned here.
        /// </summary>
        public Ln()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();
        }
        /// <summary>
        /// Stores input at index 0 and output at index 1.
        /// </summary>
        public Ln(object in_raster_or_constant, object out_raster)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();

            this.in_raster_or_constant = in_raster_or_constant;
            this.out_raster = out_raster;
        }

        #endregion

        #region PublicProperties

        public object in_raster_or_constant
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get
            {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "Ln";
            }
        }

        public string Alias
        {
            get
            {
                return "sa";
            }
        }

        /// <summary>
        /// The returned array is the instance's own, length 2.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region PrivateMethods

        #endregion

        /// <summary>
        /// Identical lookup to the other classes; only the first toolbox element counts.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox_directory = "[SYSTEMTOOLBOXLOCATION]";

            // If a configuration file exists, look for a <toolbox> element.
            string config_file = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(config_file).Exists)
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(config_file);
                XmlNode element = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (element != null)
                {
                    toolbox_directory = element.Attributes["directory"].Value;
                }
            }
            return toolbox_directory;
        }
    }
    /// <summary>
    /// Wraps the tool named "Log10" with the two-slot layout.
    /// </summary>
    public class Log10 : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        /// <summary>
        /// Both slots start null.
        /// </summary>
        public Log10()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();
        }
        /// <summary>
        /// Arguments map to slots 0 and 1 in order.
        /// </summary>
        public Log10(object in_raster_or_constant, object out_raster)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();

            this.in_raster_or_constant = in_raster_or_constant;
            this.out_raster = out_raster;
        }

        #endregion

        #region PublicProperties

        public object in_raster_or_constant
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get
            {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "Log10";
            }
        }

        public string Alias
        {
            get
            {
                return "sa";
            }
        }

        /// <summary>
        /// Live array; edits through it show up in the properties.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region PrivateMethods

        #endregion

        /// <summary>
        /// Default string unless the config file supplies a toolbox directory attribute.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox_directory = "[SYSTEMTOOLBOXLOCATION]";

            // If a configuration file exists, look for a <toolbox> element.
            string config_file = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(config_file).Exists)
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(config_file);
                XmlNode element = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (element != null)
                {
                    toolbox_directory = element.Attributes["directory"].Value;
                }
            }
            return toolbox_directory;
        }
    }
    /// <summary>
    /// Wraps the tool named "Log2" with the two-slot layout, matching Log10 apart from ToolName.
    /// </summary>
    public class Log2 : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        /// <summary>
        /// Leaves input and output unset.
        /// </summary>
        public Log2()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();
        }
        /// <summary>
        /// Stores the two arguments through the setters.
        /// </summary>
        public Log2(object in_raster_or_constant, object out_raster)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();

            this.in_raster_or_constant = in_raster_or_constant;
            this.out_raster = out_raster;
        }

        #endregion

        #region PublicProperties

        public object in_raster_or_constant
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get
            {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "Log2";
            }
        }

        public string Alias
        {
            get
            {
                return "sa";
            }
        }

        /// <summary>
        /// Same two-element array the properties use.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region PrivateMethods

        #endregion

        /// <summary>
        /// Re-resolves the directory from disk for this instance.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox_directory = "[SYSTEMTOOLBOXLOCATION]";

            // If a configuration file exists, look for a <toolbox> element.
            string config_file = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(config_file).Exists)
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(config_file);
                XmlNode element = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (element != null)
                {
                    toolbox_directory = element.Attributes["directory"].Value;
                }
            }
            return toolbox_directory;
        }
    }
    /// <summary>
    /// Wraps the tool named "BooleanAnd" with the three-slot layout: two inputs then the output.
    /// </summary>
    public class BooleanAnd : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        /// <summary>
        /// All three slots stay null until assigned.
        /// </summary>
        public BooleanAnd()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();
        }
        /// <summary>
        /// Maps the arguments in order to slots 0, 1 and 2.
        /// </summary>
        public BooleanAnd(object in_raster_or_constant1,
          object in_raster_or_constant2,
          object out_raster)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = this.ResolveDirectory();

            this.in_raster_or_constant1 = in_raster_or_constant1;
            this.in_raster_or_constant2 = in_raster_or_constant2;
            this.out_raster = out_raster;
        }

        #endregion

        #region PublicProperties

        public object in_raster_or_constant1
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object in_raster_or_constant2
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        public object out_raster
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get
            {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "BooleanAnd";
            }
        }

        public string Alias
        {
            get
            {
                return "sa";
            }
        }

        /// <summary>
        /// Live three-element array shared with the properties.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region PrivateMethods

        #endregion

        /// <summary>
        /// Same config lookup; a missing directory attribute on a found element throws.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox_directory = "[SYSTEMTOOLBOXLOCATION]";

            // If a configuration file exists, look for a <toolbox> element.
            string config_file = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(config_file).Exists)
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(config_file);
                XmlNode element = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (element != null)
                {
                    toolbox_directory = element.Attributes["directory"].Value;
                }
            }
            return toolbox_directory;
        }
    }
    /// <summary>
    /// Wraps the tool named "BooleanNot" with one input slot and one output slot.
    /// </summary>
    public class BooleanNot : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        #region Constructors
        /// <summary>
        /// Leaves both slots null.
        /// </summary>
        public BooleanNot()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();
        }
        /// <summary>
        /// Input to slot 0, output to slot 1.
        /// </summary>
        public BooleanNot(object in_raster_or_constant, object out_raster)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = this.ResolveDirectory();

            this.in_raster_or_constant = in_raster_or_constant;
            this.out_raster = out_raster;
        }

        #endregion

        #region PublicProperties

        public object in_raster_or_constant
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object out_raster
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }
        public string ToolboxName
        {
            get
            {
                return "Spatial Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "BooleanNot";
            }
        }

        public string Alias
        {
            get
            {
                return "sa";
            }
        }

        /// <summary>
        /// Returns the instance's own two-element array, not a copy.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        #endregion

        #region PrivateMethods

        #endregion

        /// <summary>
        /// Falls back to the default string when there is no config file or no toolbox element in
        /// it.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolbox_directory = "[SYSTEMTOOLBOXLOCATION]";

            // If a configuration file exists, look for a <toolbox> element.
            string config_file = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(config_file).Exists)
            {
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(config_file);
                XmlNode element = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (element != null)
                {
                    toolbox_directory = element.Attributes["directory"].Value;
                }
            }
            return toolbox_directory;
        }
    }
}
