/*
 * Exposes thirteen geoprocessing tools as classes that implement
 * ESRI.ArcGIS.Geoprocessor.IGPProcess. Each class holds its tool's arguments in a fixed-size
 * object array, and the property accessors fix the slot order. A caller builds an instance in one
 * of two ways: with the constructor that takes the required arguments, or with the empty
 * constructor followed by property assignments. The finished instance is read through
 * ParameterInfo, ToolName, ToolboxName, Alias and ToolboxDirectory. Every constructor sizes the
 * array first and then calls ResolveDirectory, which reads an optional XML file next to the
 * executing assembly to choose the toolbox directory. Unset slots stay null, and ParameterInfo
 * hands out the live array rather than a copy.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Wraps CreateOrthoCorrectedRasterDataset with eight argument slots. The four-argument
    /// constructor fills slots 0 to 3, and slots 4 to 7 stay null until their properties are
    /// assigned.
    /// </summary>
    public class CreateOrthoCorrectedRasterDataset : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Argument slots in tool order; each property reads and writes one fixed index. Inserting
        /// or reordering a slot therefore means renumbering every later accessor and changing the
        /// array size together. Holds 8 entries, indices 0 through 7.
        /// </summary>
        private object[] m_gpParameters;
        /// <summary>
        /// Toolbox directory chosen at construction by ResolveDirectory and replaceable afterward
        /// through ToolboxDirectory.
        /// </summary>
        private string m_ToolboxDirectory;


        public CreateOrthoCorrectedRasterDataset ()
        {
            // The array must exist before any property runs, because every setter indexes into it.
            // Size 8 equals the highest index used, 7, plus one.
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory ();
        }


        /// <summary>
        /// Sets only the required arguments. The array is allocated first because each property
        /// setter writes into it.
        /// </summary>
        public CreateOrthoCorrectedRasterDataset (object in_raster, object out_raster_dataset, string Ortho_type, double constant_elevation)
        {
            m_gpParameters = new object[8];
            m_ToolboxDirectory = ResolveDirectory ();
            this.in_raster = in_raster;
            this.out_raster_dataset = out_raster_dataset;
            this.Ortho_type = Ortho_type;
            // The parameter is typed double, so an argument such as 100 is widened to 100.0 before
            // boxing, and the getter's double unboxing then succeeds.
            this.constant_elevation = constant_elevation;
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

        public object out_raster_dataset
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

        public string Ortho_type
        {
            get
            {
                // The as-cast yields null both when the slot was never set and when it holds a
                // non-string object, so a null here does not tell which case occurred.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public double constant_elevation
        {
            get
            {
                // Unboxes slot 3, which needs a boxed double there. Reading before the property or
                // the four-argument constructor has set it throws, and so does a boxed int written
                // directly into the array through ParameterInfo.
                return (double)(m_gpParameters[3]);
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        /// <summary>
        /// Optional input in slot 4; no constructor sets it, so it remains null until assigned.
        /// </summary>
        public object in_DEM_raster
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

        public double ZFactor
        {
            get
            {
                // ZFactor has no constructor argument, so on a fresh instance this unboxing throws
                // unless slot 5 was first assigned a double.
                return (double)(m_gpParameters[5]);
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        public double ZOffset
        {
            get
            {
                // ZOffset follows the same rule: slot 6 must hold a boxed double before it is
                // read.
                return (double)(m_gpParameters[6]);
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        public string Geoid
        {
            get
            {
                // Last slot, index 7; returns null when unset.
                return m_gpParameters[7] as string;
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        #region IGPProcess Members


/// <summary>
/// Settable, so a caller can override the directory ResolveDirectory picked. Nothing re-reads the
/// config file after construction.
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
                // Fixed toolbox file name, returned for every instance regardless of
                // ToolboxDirectory.
                return "Data Management Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                // Same text as the class name, but the two are not linked, so renaming the class
                // leaves this string unchanged.
                return "CreateOrthoCorrectedRasterDataset";
            }
        }

        public string Alias
        {
            get
            {
                // The same alias is returned by all thirteen tool classes in this file.
                return "management";
            }
        }

        public object[] ParameterInfo
        {
            get
            {
                // Returns the field itself, not a copy. Writes into the returned array change what
                // the properties read, and storing a different boxed type there can make the typed
                // getters throw.
                return m_gpParameters;
            }
        }
        #endregion

        /// <summary>
        /// Picks the toolbox directory from an optional XML file named after the executing assembly
        /// plus ".config", falling back to a fixed literal when the file or element is missing.
        /// Runs once per construction and reads the disk each time.
        /// </summary>
        private string ResolveDirectory()
        {
            // Returned unchanged when no config file exists or the file has no
            // configuration/toolbox element.
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";

            // Location is the full path of the assembly that contains this code, so an assembly
            // Tools.dll yields Tools.dll.config in the same folder. The name depends on that
            // assembly, not on the host executable.
            string configFileLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(configFileLocation);

            // A missing file is the normal fallback path and raises no error.
            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // Clearing the resolver stops Load from fetching external DTDs or entities that
                // the file refers to.
                doc.XmlResolver = null;
                // Load throws on malformed XML or an unreadable file. The exception leaves the
                // constructor, so no instance is created.
                doc.Load(configFileLocation);

                // The path is evaluated from the document node, so it matches only a root element
                // named configuration with a toolbox child. If several toolbox children exist,
                // only the first is used.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                {
                    // The indexer returns null when the element lacks a directory attribute, and
                    // the Value access then throws. An empty attribute value is used as is.
                    resolvedDirectory = node.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Wraps CreatePansharpenedRasterDataset with thirteen slots. The constructor's parameter order
    /// differs from the slot order: out_raster_dataset, the fifth argument, lands in slot 5, after
    /// infrared_channel in slot 4.
    /// </summary>
    public class CreatePansharpenedRasterDataset : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;


        public CreatePansharpenedRasterDataset ()
        {
            // Thirteen slots, indices 0 through 12; sensor uses the last.
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory ();
        }


        /// <summary>
        /// Fills slots 0 to 3 and 5 to 7. Slot 4 (infrared_channel) and slots 8 to 12 stay null, so
        /// their int and double getters throw until set.
        /// </summary>
        public CreatePansharpenedRasterDataset (object in_raster, int red_channel, int green_channel, int blue_channel, object out_raster_dataset, object in_panchromatic_image, string pansharpening_type)
        {
            m_gpParameters = new object[13];
            m_ToolboxDirectory = ResolveDirectory ();
            this.in_raster = in_raster;
            // The channel parameters are typed int, so a literal such as 3 is boxed as Int32,
            // matching what the channel getters unbox.
            this.red_channel = red_channel;
            this.green_channel = green_channel;
            this.blue_channel = blue_channel;
            this.out_raster_dataset = out_raster_dataset;
            this.in_panchromatic_image = in_panchromatic_image;
            this.pansharpening_type = pansharpening_type;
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

        public int red_channel
        {
            get
            {
                // Unboxes an int. A channel stored as a long or a double through ParameterInfo
                // fails this cast even when the number is whole.
                return (int)(m_gpParameters[1]);
            }
            set
            {
                // Writing through the property always stores a boxed int, which keeps the getter's
                // cast valid.
                m_gpParameters[1] = value;
            }
        }

        public int green_channel
        {
            get
            {
                return (int)(m_gpParameters[2]);
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public int blue_channel
        {
            get
            {
                return (int)(m_gpParameters[3]);
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public int infrared_channel
        {
            get
            {
                // Neither constructor sets slot 4, so on a fresh instance this getter throws until
                // infrared_channel is assigned.
                return (int)(m_gpParameters[4]);
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        public object out_raster_dataset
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

        public object in_panchromatic_image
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

        public string pansharpening_type
        {
            get
            {
                // The constructor always writes this slot, but the value it writes may itself be
                // null.
                return m_gpParameters[7] as string;
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        public double red_weight
        {
            get
            {
                // The weights are unboxed as double. No constructor sets slots 8 to 11, so each
                // must be assigned before it is read.
                return (double)(m_gpParameters[8]);
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }

        public double green_weight
        {
            get
            {
                return (double)(m_gpParameters[9]);
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }

        public double blue_weight
        {
            get
            {
                return (double)(m_gpParameters[10]);
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }

        public double infrared_weight
        {
            get
            {
                return (double)(m_gpParameters[11]);
            }
            set
            {
                m_gpParameters[11] = value;
            }
        }

        public string sensor
        {
            get
            {
                // Last slot, index 12; returns null when unset.
                return m_gpParameters[12] as string;
            }
            set
            {
                m_gpParameters[12] = value;
            }
        }

        #region IGPProcess Members


public string ToolboxDirectory
{
    get
    {
        return m_ToolboxDirectory;
    }
    set
    {
        // Assigning here replaces the config-derived value for this instance only.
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
                // Returned verbatim; nothing derives it from the class name.
                return "CreatePansharpenedRasterDataset";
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
                // Exposes all thirteen slots, including nulls for unset optional arguments. The
                // array length never changes after construction.
                return m_gpParameters;
            }
        }
        #endregion

        /// <summary>
        /// Same lookup as in CreateOrthoCorrectedRasterDataset. The classes share no helper, so a
        /// change to the config format has to be made in each of the thirteen copies.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";

            // Every class here is compiled into the same assembly, so all of them resolve to the
            // same config file.
            string configFileLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(configFileLocation);

            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFileLocation);

                // A toolbox element nested deeper, or one spelled with different letter case, is
                // not found, and the fallback literal stays.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                {
                    resolvedDirectory = node.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Wraps Clip with seven slots; the constructor fills the input, the rectangle and the output.
    /// The four remaining slots are string or object typed, so reading any of them unset returns
    /// null instead of throwing.
    /// </summary>
    public class Clip : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;


        public Clip ()
        {
            // Seven slots, indices 0 through 6.
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory ();
        }


        public Clip (object in_raster, object rectangle, object out_raster)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory ();
            this.in_raster = in_raster;
            this.rectangle = rectangle;
            this.out_raster = out_raster;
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

        /// <summary>
        /// Stored as object, so whatever the caller supplies is kept without conversion.
        /// </summary>
        public object rectangle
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

        public object out_raster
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

        public object in_template_dataset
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

        public string nodata_value
        {
            get
            {
                // Kept as a string; a number stored in slot 4 through ParameterInfo reads back as
                // null.
                return m_gpParameters[4] as string;
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }

        public string clipping_geometry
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

        public string maintain_clipping_extent
        {
            get
            {
                // Last slot, index 6; held as a string, so the flag's text is kept exactly as
                // given.
                return m_gpParameters[6] as string;
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        #region IGPProcess Members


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
                return "Clip";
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
                // Callers iterating this array see positions 0 to 6 in the order that the getters
                // above define.
                return m_gpParameters;
            }
        }
        #endregion

        /// <summary>
        /// Identical lookup; when no config file exists, the only cost is an existence check.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFileLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(configFileLocation);

            // FileInfo.Exists returns false, rather than throwing, for a path that cannot be
            // accessed, so such cases also fall back to the literal.
            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFileLocation);

                XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                {
                    resolvedDirectory = node.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Wraps CompositeBands with only two slots, and the two-argument constructor sets both of
    /// them.
    /// </summary>
    public class CompositeBands : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;


        public CompositeBands ()
        {
            // Two slots, indices 0 and 1.
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory ();
        }


        /// <summary>
        /// in_rasters occupies one slot however many rasters it describes; the class neither splits
        /// nor inspects it.
        /// </summary>
        public CompositeBands (object in_rasters, object out_raster)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory ();
            this.in_rasters = in_rasters;
            this.out_raster = out_raster;
        }


        public object in_rasters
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

        public object out_raster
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

        #region IGPProcess Members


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
                // Returned for every instance regardless of its arguments.
                return "CompositeBands";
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
        #endregion

        /// <summary>
        /// Runs in both constructors before any argument is stored.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFileLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(configFileLocation);

            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFileLocation);

                XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                {
                    // Replaces the default only when the element exists. A file with no toolbox
                    // element leaves the literal in place.
                    resolvedDirectory = node.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Wraps Resample with four slots. cell_size here is object-typed, unlike the double-typed
    /// cell_size of MakeImageServerLayer, so it accepts any value and reads back null when unset.
    /// </summary>
    public class Resample : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;


        public Resample ()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory ();
        }


        /// <summary>
        /// Sets slots 0 and 1 only; cell_size and resampling_type stay null.
        /// </summary>
        public Resample (object in_raster, object out_raster)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory ();
            this.in_raster = in_raster;
            this.out_raster = out_raster;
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

        public object out_raster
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

        public object cell_size
        {
            get
            {
                return m_gpParameters[2];
            }
            set
            {
                // No cast on write or read; the value keeps whatever runtime type the caller gave
                // it.
                m_gpParameters[2] = value;
            }
        }

        public string resampling_type
        {
            get
            {
                // Null when unset, so a caller can detect an omitted resampling type without
                // catching an exception.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        #region IGPProcess Members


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
                return "Resample";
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
                // Four-element array that the caller can modify in place.
                return m_gpParameters;
            }
        }
        #endregion

        private string ResolveDirectory()
        {
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFileLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(configFileLocation);

            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // Reads the file synchronously during construction, so creating many instances
                // reads it that many times.
                doc.Load(configFileLocation);

                XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                {
                    resolvedDirectory = node.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Wraps ExportRasterWorldFile with two slots; the one-argument constructor fills only slot 0.
    /// </summary>
    public class ExportRasterWorldFile : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;


        public ExportRasterWorldFile ()
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory ();
        }


        public ExportRasterWorldFile (object in_raster_dataset)
        {
            m_gpParameters = new object[2];
            m_ToolboxDirectory = ResolveDirectory ();
            // out_raster_dataset in slot 1 stays null, and its setter remains available for
            // filling it later.
            this.in_raster_dataset = in_raster_dataset;
        }


        public object in_raster_dataset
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

        public object out_raster_dataset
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

        #region IGPProcess Members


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
                return "ExportRasterWorldFile";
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
                // Slot 1 appears as null in this array until out_raster_dataset is assigned.
                return m_gpParameters;
            }
        }
        #endregion

        private string ResolveDirectory()
        {
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFileLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(configFileLocation);

            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFileLocation);

                XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                {
                    // Taken from the first matching element only.
                    resolvedDirectory = node.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Wraps GetCellValue with four slots. out_string in the last slot has a setter like the
    /// inputs, and this class never writes it itself.
    /// </summary>
    public class GetCellValue : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;


        public GetCellValue ()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory ();
        }


        /// <summary>
        /// Fills the raster and the location; band_index and out_string start null.
        /// </summary>
        public GetCellValue (object in_raster, object location_point)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory ();
            this.in_raster = in_raster;
            this.location_point = location_point;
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

        public object location_point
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
        /// Object-typed, so no cast is applied on read, and an unset value returns null.
        /// </summary>
        public object band_index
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

        public string out_string
        {
            get
            {
                // If slot 3 holds anything other than a string, the as-cast returns null.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        #region IGPProcess Members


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
                return "GetCellValue";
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
                // Returns the same array instance on every call, so two readers observe each
                // other's writes.
                return m_gpParameters;
            }
        }
        #endregion

        private string ResolveDirectory()
        {
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFileLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(configFileLocation);

            if (fi.Exists)
            {
                // A new document is built on every call; nothing is cached between instances.
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFileLocation);

                XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                {
                    resolvedDirectory = node.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Wraps RasterCatalogToRasterDataset with twelve slots, of which the constructor sets two. OID
    /// in slot 11 is the only value-typed property, so it is the one getter that throws on a fresh
    /// instance.
    /// </summary>
    public class RasterCatalogToRasterDataset : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;


        public RasterCatalogToRasterDataset ()
        {
            // Twelve slots, indices 0 through 11.
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory ();
        }


        public RasterCatalogToRasterDataset (object in_raster_catalog, object out_raster_dataset)
        {
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory ();
            this.in_raster_catalog = in_raster_catalog;
            this.out_raster_dataset = out_raster_dataset;
        }


        public object in_raster_catalog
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

        public object out_raster_dataset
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
        /// Object-typed even though most neighbouring options are strings; no conversion happens on
        /// read.
        /// </summary>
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

        public string mosaic_type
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

        public string colormap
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

        public string order_by_field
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
        /// Held as a string, not a bool; a boxed bool written through ParameterInfo would read back
        /// as null.
        /// </summary>
        public string ascending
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

        public string pixel_type
        {
            get
            {
                // Text is kept exactly as assigned; the class does not check it against any list.
                return m_gpParameters[7] as string;
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        public string ColorBalancing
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

        public string MatchingMethod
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

        public string ReferenceRaster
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

        public int OID
        {
            get
            {
                // Unboxes an int, so OID must be set before it is read.
                return (int)(m_gpParameters[11]);
            }
            set
            {
                m_gpParameters[11] = value;
            }
        }
        #region IGPProcess Members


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
                return "RasterCatalogToRasterDataset";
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
                // Twelve entries, with nulls wherever an option was left unset.
                return m_gpParameters;
            }
        }
        #endregion

        /// <summary>
        /// Duplicate of the lookup used by every tool class here.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFileLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(configFileLocation);

            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFileLocation);

                XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                {
                    // Any whitespace or casing in the attribute text is kept unchanged.
                    resolvedDirectory = node.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Wraps ExtractSubDataset with three slots; the two-argument constructor leaves
    /// subdataset_index null.
    /// </summary>
    public class ExtractSubDataset : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;


        public ExtractSubDataset ()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory ();
        }


        public ExtractSubDataset (object in_raster, object out_raster)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory ();
            this.in_raster = in_raster;
            this.out_raster = out_raster;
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

        public object out_raster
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
        /// Object-typed, so the index is stored exactly as given and returns null when omitted.
        /// </summary>
        public object subdataset_index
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

        #region IGPProcess Members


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
                return "ExtractSubDataset";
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
                // Length 3 regardless of which slots are set.
                return m_gpParameters;
            }
        }
        #endregion

        private string ResolveDirectory()
        {
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFileLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(configFileLocation);

            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // An exception here propagates out of either constructor.
                doc.Load(configFileLocation);

                XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                {
                    resolvedDirectory = node.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Wraps TINCompare with six slots. Every property is string or object typed, so no getter can
    /// throw because a slot is unset.
    /// </summary>
    public class TINCompare : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;


        public TINCompare ()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory ();
        }


        /// <summary>
        /// Sets the two inputs; compare type, continue flag, output file and status remain null.
        /// </summary>
        public TINCompare (object in_base_tin, object in_test_tin)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory ();
            this.in_base_tin = in_base_tin;
            this.in_test_tin = in_test_tin;
        }


        public object in_base_tin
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

        public object in_test_tin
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

        public string compare_type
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

        public string continue_compare
        {
            get
            {
                // The continue option is kept as a string, not a bool.
                return m_gpParameters[3] as string;
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public object out_compare_file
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

        public string compare_status
        {
            get
            {
                // Only callers write slot 5; nothing in this class fills it.
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        #region IGPProcess Members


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
                return "TINCompare";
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
        #endregion

        private string ResolveDirectory()
        {
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFileLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(configFileLocation);

            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // Same load and fallback rules as the other copies.
                doc.Load(configFileLocation);

                XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                {
                    resolvedDirectory = node.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Wraps MakeImageServerLayer with eleven slots. cell_size in slot 8 is the only double, and so
    /// the only getter that throws before being set.
    /// </summary>
    public class MakeImageServerLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;


        public MakeImageServerLayer ()
        {
            // Eleven slots, indices 0 through 10.
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory ();
        }


        public MakeImageServerLayer (object in_image_service, object out_imageserver_layer)
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory ();
            this.in_image_service = in_image_service;
            this.out_imageserver_layer = out_imageserver_layer;
        }


        public object in_image_service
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

        public object out_imageserver_layer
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

        public object template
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

        public object band_index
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

        public string mosaic_method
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

        public string order_field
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

        public string order_base_value
        {
            get
            {
                // The base value is stored as text; the class neither parses nor validates it.
                return m_gpParameters[6] as string;
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        public string lock_rasterid
        {
            get
            {
                // Stored as a string; the class never converts it to a number.
                return m_gpParameters[7] as string;
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        public double cell_size
        {
            get
            {
                // Unboxes a double, so an int such as 30 stored through ParameterInfo fails this
                // cast, whereas 30.0 succeeds.
                return (double)(m_gpParameters[8]);
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }

        public object where_clause
        {
            get
            {
                // Object-typed; the clause is passed through without any parsing.
                return m_gpParameters[9];
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }

        public string processing_template
        {
            get
            {
                // Last slot, index 10.
                return m_gpParameters[10] as string;
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }

        #region IGPProcess Members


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
                return "MakeImageServerLayer";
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
        #endregion

        private string ResolveDirectory()
        {
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFileLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(configFileLocation);

            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFileLocation);

                XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                {
                    // Overrides the literal only when a toolbox element is present.
                    resolvedDirectory = node.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Wraps MakeWCSLayer with four slots. template and band_index occupy slots 2 and 3, the same
    /// positions and types they have in MakeImageServerLayer.
    /// </summary>
    public class MakeWCSLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;


        public MakeWCSLayer ()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory ();
        }


        /// <summary>
        /// Leaves template and band_index null.
        /// </summary>
        public MakeWCSLayer (object in_wcs_coverage, object out_wcs_layer)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory ();
            this.in_wcs_coverage = in_wcs_coverage;
            this.out_wcs_layer = out_wcs_layer;
        }


        public object in_wcs_coverage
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

        public object out_wcs_layer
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

        public object template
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

        public object band_index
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

        #region IGPProcess Members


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
                return "MakeWCSLayer";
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
                // Four entries, two of them null unless the optional properties are set.
                return m_gpParameters;
            }
        }
        #endregion

        private string ResolveDirectory()
        {
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFileLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(configFileLocation);

            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFileLocation);

                XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                {
                    // The attribute must be present once the element is found, or the Value access
                    // throws.
                    resolvedDirectory = node.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}

namespace ESRI.ArcGIS.DataManagementTools
{
    using System.Reflection;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Wraps ApplySymbologyFromLayer with three slots. The constructor sets both inputs and leaves
    /// out_layer in slot 2 null until it is assigned.
    /// </summary>
    public class ApplySymbologyFromLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;


        public ApplySymbologyFromLayer ()
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory ();
        }


        public ApplySymbologyFromLayer (object in_layer, object in_symbology_layer)
        {
            m_gpParameters = new object[3];
            m_ToolboxDirectory = ResolveDirectory ();
            this.in_layer = in_layer;
            this.in_symbology_layer = in_symbology_layer;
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

        public object in_symbology_layer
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
        /// Object-typed, so it reads back null while unset.
        /// </summary>
        public object out_layer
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

        #region IGPProcess Members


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
                // Returned verbatim for every instance.
                return "ApplySymbologyFromLayer";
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
        #endregion

        /// <summary>
        /// Last copy of the config lookup; like the others, it runs once per constructor call.
        /// </summary>
        private string ResolveDirectory()
        {
            string resolvedDirectory = "[SYSTEMTOOLBOXLOCATION]";

            string configFileLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(configFileLocation);

            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFileLocation);

                XmlNode node = doc.SelectSingleNode("configuration/toolbox");

                if (node != null)
                {
                    // Whatever text the attribute holds becomes the directory, relative paths
                    // included; no check is made that the directory exists.
                    resolvedDirectory = node.Attributes["directory"].Value;
                }
            }

            return resolvedDirectory;
        }
    }
}
