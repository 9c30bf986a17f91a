/*
 * Wraps one call of a geoprocessing tool as an IGPProcess, keeping its twelve arguments in an
 * object array that the properties index by fixed position. Construction sizes the array and reads
 * the toolbox directory from the assembly's config file; the four-argument overload then fills
 * slots 0 to 3. Callers set any further properties afterwards. The interface members expose the
 * arguments through ParameterInfo and the tool's location through ToolboxDirectory, ToolboxName
 * and ToolName.
 */
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{
    public class ColorizeLas : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ColorizeLas()
        {
            // Twelve slots, indexes 0 to 11; each property below maps to exactly one of them.
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 3 in parameter order. Slots 4 to 11 stay null, so reading point_format
        /// before it is set fails.
        /// </summary>
        public ColorizeLas(object in_las_dataset, object in_image, object bands, object target_folder)
        {
            m_gpParameters = new object[12];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_las_dataset = in_las_dataset;
            this.in_image = in_image;
            this.bands = bands;
            this.target_folder = target_folder;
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

        public object in_image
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

        public object bands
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

        public object target_folder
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
        /// Returns null both for an unset slot and for a slot that holds some other type.
        /// </summary>
        public string name_suffix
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

        public string las_version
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
        /// The (int) unboxing throws on a null slot and on any boxed type other than int, so slot 6
        /// must be written before it is read, either through this setter or as a boxed int. For
        /// example, 3 set here reads back as 3, but a boxed long 3 written into ParameterInfo[6]
        /// throws on read.
        /// </summary>
        public int point_format
        {
            get
            {
                return (int)m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        public string compression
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

        public string rearrange_points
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

        public string compute_stats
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

        public object out_las_dataset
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

        public object output_folder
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
        #endregion

        /// <summary>
        /// The setter replaces the directory resolved in the constructor; the config file is not
        /// read again.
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
            get { return @"ColorizeLas"; }
        }

        public string Alias
        {
            get { return @"3d"; }
        }

        /// <summary>
        /// Hands out the same array the properties use; no copy is made.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Starts from the placeholder and replaces it only when "&lt;assembly path&gt;.config"
        /// exists and contains a configuration/toolbox element, whose directory attribute supplies
        /// the path.
        /// </summary>
        private string ResolveDirectory()
        {
            // Default value for FS-based toolboxes
            string Directory = "[SYSTEMTOOLBOXLOCATION]";

            // Resolve path for Desktop-based toolboxes
            string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(configFilePath);
            if (fi.Exists)
            {
                XmlDocument m_ConfigDoc = new XmlDocument();
                m_ConfigDoc.XmlResolver = null;
                // Load parses the whole file while the object is being constructed, so a malformed
                // config makes the constructor throw an XmlException.
                m_ConfigDoc.Load(configFilePath);
                // The XPath is relative to the document node, so it matches a toolbox element
                // directly under a root configuration element; when there are several, the first
                // one wins.
                XmlNode m_PathNode = m_ConfigDoc.SelectSingleNode(@"configuration/toolbox");
                if (m_PathNode != null)
                    Directory = m_PathNode.Attributes["directory"].Value;
            }

            return Directory;
        }
    }
}
