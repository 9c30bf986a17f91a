/*
 * Packages the arguments of one geoprocessing tool call as an IGPProcess. Ten arguments live in
 * one object array, and each property is a fixed index into it. Both constructors build the array
 * and resolve the toolbox directory from an optional config file next to the executing assembly.
 * The two-argument overload also fills slots 0 and 1. ParameterInfo returns that array directly,
 * so the properties and ParameterInfo always agree.
 */
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{
    public class LasHeightMetrics : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public LasHeightMetrics()
        {
            // Ten slots, indexes 0 to 9, each paired with one property below.
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 and 1 only; base_name through output_rasters (slots 2 to 9) remain null
        /// until assigned.
        /// </summary>
        public LasHeightMetrics(object in_las_dataset, object out_location)
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_las_dataset = in_las_dataset;
            this.out_location = out_location;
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

        public object out_location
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
        /// The as cast yields null for an empty slot or a non-string value instead of throwing.
        /// </summary>
        public string base_name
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

        public object statistics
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

        public object height_percentiles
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

        public object min_height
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
        /// Unboxes slot 6 directly: a null slot or a boxed non-int value such as a long or string
        /// throws on read. Setting 5 here stores a boxed int 5, which reads back as 5.
        /// </summary>
        public int min_points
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

        public object cell_size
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

        public object derived_out_location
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

        public object output_rasters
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
        #endregion

        /// <summary>
        /// Assigning here overrides the resolved directory for this instance only.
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
            get { return @"LasHeightMetrics"; }
        }

        public string Alias
        {
            get { return @"3d"; }
        }

        /// <summary>
        /// Exposes the live array: assigning ParameterInfo[6] = 10 makes min_points return 10.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Each construction re-reads the config file; the result is a plain string kept in
        /// m_ToolboxDirectory.
        /// </summary>
        private string ResolveDirectory()
        {
            // Default value for FS-based toolboxes
            string Directory = "[SYSTEMTOOLBOXLOCATION]";

            // Resolve path for Desktop-based toolboxes
            string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            // The path is the assembly file's full location with ".config" appended.
            FileInfo fi = new FileInfo(configFilePath);
            if (fi.Exists)
            {
                XmlDocument m_ConfigDoc = new XmlDocument();
                // Stops Load from resolving any DTD or external entity the config refers to.
                m_ConfigDoc.XmlResolver = null;
                m_ConfigDoc.Load(configFilePath);
                // Returns null when the document has no configuration/toolbox element, which
                // leaves the placeholder in place.
                XmlNode m_PathNode = m_ConfigDoc.SelectSingleNode(@"configuration/toolbox");
                if (m_PathNode != null)
                    Directory = m_PathNode.Attributes["directory"].Value;
            }

            return Directory;
        }
    }
}
