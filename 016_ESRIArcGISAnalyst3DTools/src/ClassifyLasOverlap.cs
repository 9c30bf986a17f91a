/*
 * Represents one call of a geoprocessing tool as an IGPProcess. The tool's six arguments sit in an
 * object array, and each property reads or writes one fixed slot of it. Both constructors size the
 * array and look up the toolbox directory once; the one-argument overload also fills the first
 * slot. ParameterInfo exposes the arguments, and ToolboxDirectory, ToolboxName and ToolName expose
 * where the tool lives.
 */
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{
    public class ClassifyLasOverlap : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Positional argument store; the property indexes below fix the slot order, and any slot
        /// not yet assigned stays null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ClassifyLasOverlap()
        {
            // Six slots, indexes 0 to 5, one for each property in the Properties region.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Sets only slot 0; slots 1 to 5 stay null until their properties are assigned.
        /// </summary>
        public ClassifyLasOverlap(object in_las_dataset)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_las_dataset = in_las_dataset;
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

        public object sample_distance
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

        public object extent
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
        /// The as cast gives null, not an exception, when the slot is empty or holds a value that
        /// is not a string.
        /// </summary>
        public string process_entire_files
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

        public string compute_stats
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

        public object out_las_dataset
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
        #endregion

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
            get { return @"ClassifyLasOverlap"; }
        }

        public string Alias
        {
            get { return @"3d"; }
        }

        /// <summary>
        /// Returns the field itself, not a copy, so writing into this array changes what the
        /// properties return.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        private string ResolveDirectory()
        {
            // Default value for FS-based toolboxes
            string Directory = "[SYSTEMTOOLBOXLOCATION]";

            // Resolve path for Desktop-based toolboxes
            string configFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(configFilePath);
            // With no config file beside the assembly, the placeholder default is kept.
            if (fi.Exists)
            {
                XmlDocument m_ConfigDoc = new XmlDocument();
                // With no resolver, DTDs and external entities named in the config are not fetched
                // during Load.
                m_ConfigDoc.XmlResolver = null;
                m_ConfigDoc.Load(configFilePath);
                XmlNode m_PathNode = m_ConfigDoc.SelectSingleNode(@"configuration/toolbox");
                if (m_PathNode != null)
                    Directory = m_PathNode.Attributes["directory"].Value;
            }

            return Directory;
        }
    }
}
