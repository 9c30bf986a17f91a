/*
 * Represents one geoprocessing tool call as an IGPProcess with fifteen arguments stored by
 * position in an object array. The named properties read and write fixed slots, and ParameterInfo
 * returns the same array to the caller. Each constructor sizes the array, then resolves the
 * toolbox directory from an optional config file next to the assembly. The two-argument overload
 * finally fills slots 0 and 1. Unset slots stay null, which matters for the int and double
 * properties.
 */
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{
    public class TileLas : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Index order is what the tool receives. Adding a parameter means picking its position,
        /// shifting later indices and resizing the array in both constructors.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public TileLas()
        {
            // Fifteen slots, 0 to 14; tile_origin at index 14 is the last.
            m_gpParameters = new object[15];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Example: new TileLas(ds, folder) sets slot 0 to ds and slot 1 to folder, and slots 2 to
        /// 14 remain null.
        /// </summary>
        public TileLas(object in_las_dataset, object target_folder)
        {
            m_gpParameters = new object[15];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_las_dataset = in_las_dataset;
            this.target_folder = target_folder;
        }

        public object in_las_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object target_folder
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public string base_name
        {
            // An as cast: null comes back both for an unset slot and for a non-string value stored
            // through ParameterInfo.
            get { return m_gpParameters[2] as string; }
            set { m_gpParameters[2] = value; }
        }

        public object out_las_dataset
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        public string compute_stats
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }

        public string las_version
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }

        public int point_format
        {
            // Unboxing to int: with slot 6 unset this throws NullReferenceException, and a boxed
            // value of another numeric type throws InvalidCastException.
            get { return (int)m_gpParameters[6]; }
            set { m_gpParameters[6] = value; }
        }

        public string compression
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }

        public object las_options
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

        public object tile_feature
        {
            get { return m_gpParameters[9]; }
            set { m_gpParameters[9] = value; }
        }

        public string naming_method
        {
            get { return m_gpParameters[10] as string; }
            set { m_gpParameters[10] = value; }
        }

        public double file_size
        {
            // Unboxes to double, so slot 11 needs a boxed double. Setting file_size = 250 stores
            // 250.0 because the int converts before boxing, while ParameterInfo[11] = 250 stores a
            // boxed int and this getter then throws InvalidCastException.
            get { return (double)m_gpParameters[11]; }
            set { m_gpParameters[11] = value; }
        }

        public object tile_width
        {
            get { return m_gpParameters[12]; }
            set { m_gpParameters[12] = value; }
        }

        public object tile_height
        {
            get { return m_gpParameters[13]; }
            set { m_gpParameters[13] = value; }
        }

        public object tile_origin
        {
            get { return m_gpParameters[14]; }
            set { m_gpParameters[14] = value; }
        }

        #region IGPProcess Implementation
        /// <summary>
        /// Initialised from ResolveDirectory in both constructors. Setting it afterwards replaces
        /// that value for this instance and does not reread the config.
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

        public string ToolboxName { get { return "3D Analyst Tools.tbx"; } }

        public string ToolName { get { return "TileLas"; } }

        public string Alias { get { return "3d"; } }

        public object[] ParameterInfo { get { return m_gpParameters; } }

        #endregion

        /// <summary>
        /// Derives the config path by appending .config to the executing assembly's location. If
        /// the file exists, it takes the directory attribute of configuration/toolbox. Otherwise it
        /// returns the placeholder unchanged.
        /// </summary>
        private string ResolveDirectory()
        {
            string curLoc = "[SYSTEMTOOLBOXLOCATION]"; // Assume the default location.

            string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(configFilePath).Exists)
            {
                XmlDocument xmldoc = new XmlDocument();
                // A null resolver means Load doesn't fetch external DTDs or entities named in the
                // config.
                xmldoc.XmlResolver = null;
                xmldoc.Load(configFilePath);
                // The XPath is rooted at the document, so a config whose root element is not
                // configuration leaves the placeholder in place.
                XmlNode targetXmlNode = xmldoc.SelectSingleNode("configuration/toolbox");
                // A toolbox element without a directory attribute makes the indexer return null,
                // so the Value read throws NullReferenceException.
                if (targetXmlNode != null)
                    curLoc = targetXmlNode.Attributes["directory"].Value;
            }

            return curLoc;
        }
    }
}
