/*
 * Describes one call of a geoprocessing tool as an IGPProcess, with twenty arguments kept in a
 * single object array. Each public property maps one fixed index of that array. The string-typed
 * properties read back through as casts, so a missing value shows as null, while the object-typed
 * ones return whatever was stored. Both constructors allocate the array and resolve the toolbox
 * directory; the four-argument overload also fills slots 0 to 3. ParameterInfo hands the array out
 * unchanged, and the name properties return constants.
 */
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{
    public class ThinLas : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Index-addressed store for all twenty arguments; slots not assigned stay null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ThinLas()
        {
            // Twenty slots, indexes 0 to 19, one for each property in the Properties region.
            m_gpParameters = new object[20];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 3 in parameter order. thinning_dimension is typed string, so only a
        /// string can be passed for slot 2 here, while the other three accept any object.
        /// </summary>
        public ThinLas(object in_las_dataset, object target_folder, string thinning_dimension, object xy_resolution)
        {
            m_gpParameters = new object[20];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_las_dataset = in_las_dataset;
            this.target_folder = target_folder;
            this.thinning_dimension = thinning_dimension;
            this.xy_resolution = xy_resolution;
        }

        #region Properties
        public object in_las_dataset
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

        public object target_folder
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
        /// Reads back null if slot 2 was filled with a non-string through ParameterInfo.
        /// </summary>
        public string thinning_dimension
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

        public object xy_resolution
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
        /// Neither constructor sets slot 4; it stays null unless assigned.
        /// </summary>
        public object z_resolution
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

        public string point_selection_method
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
        /// Untyped slot: whatever object is assigned is stored and returned as is.
        /// </summary>
        public object class_codes_weights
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

        public string name_suffix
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

        public object out_las_dataset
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
        /// Slots 9 to 11 are independent; assigning one leaves the others unchanged.
        /// </summary>
        public object preserved_class_codes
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

        public object preserved_flags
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

        public object preserved_returns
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
        /// Slots 12 to 14 follow the same pattern: plain object storage with no conversion.
        /// </summary>
        public object excluded_class_codes
        {
            get
            {
                return m_gpParameters[12];
            }
            set
            {
                m_gpParameters[12] = value;
            }
        }

        public object excluded_flags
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

        public object excluded_returns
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
        /// Like the other string properties, returns null for an unset slot or a slot holding
        /// another type.
        /// </summary>
        public string compression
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

        public string remove_vlr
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

        public string rearrange_points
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

        public string compute_stats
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
        /// Slot 19, the last index; the array has no slot 20.
        /// </summary>
        public object output_folder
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
        #endregion

        /// <summary>
        /// The setter overrides the resolved directory without re-reading the config.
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
            get { return @"3D Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            get { return @"ThinLas"; }
        }

        public string Alias
        {
            get { return @"3d"; }
        }

        /// <summary>
        /// No copy: ParameterInfo[3] = 1.5 makes xy_resolution return 1.5.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Keeps the placeholder unless "&lt;assembly path&gt;.config" exists and holds a
        /// configuration/toolbox element; then that element's directory attribute becomes the
        /// result.
        /// </summary>
        private string ResolveDirectory()
        {
            // Default value for FS-based toolboxes
            string Directory = "[SYSTEMTOOLBOXLOCATION]";

            // Resolve path for Desktop-based toolboxes
            string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // FileInfo only builds a path object here; Exists checks the file system.
            FileInfo fi = new FileInfo(configFilePath);
            if (fi.Exists)
            {
                XmlDocument m_ConfigDoc = new XmlDocument();
                // Without a resolver, Load does not fetch any DTD or external entity referenced by
                // the config.
                m_ConfigDoc.XmlResolver = null;
                m_ConfigDoc.Load(configFilePath);
                // SelectSingleNode returns the first match or null; on null the placeholder
                // stands.
                XmlNode m_PathNode = m_ConfigDoc.SelectSingleNode(@"configuration/toolbox");
                if (m_PathNode != null)
                    Directory = m_PathNode.Attributes["directory"].Value;
            }

            return Directory;
        }
    }
}
