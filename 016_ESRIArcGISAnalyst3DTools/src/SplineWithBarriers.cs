/*
 * Holds the six arguments of one geoprocessing tool call in a positional object array behind typed
 * properties, as an IGPProcess. The constructors create the array and resolve the toolbox
 * directory once per instance. The three-argument overload fills slots 0, 1 and 4, leaving the
 * barrier and cell-size slots between them empty. ParameterInfo returns the array itself.
 */
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{
    public class SplineWithBarriers : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public SplineWithBarriers()
        {
            // Six slots, indexes 0 to 5; the property order below matches the slot order.
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Output_raster is slot 4, so slots 2, 3 and 5 stay null after this constructor.
        /// </summary>
        public SplineWithBarriers(object Input_point_features, object Z_value_field, object Output_raster)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();

            this.Input_point_features = Input_point_features;
            this.Z_value_field = Z_value_field;
            this.Output_raster = Output_raster;
        }

        #region Properties
        public object Input_point_features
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

        public object Z_value_field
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
        /// Stays null unless assigned; neither constructor sets it.
        /// </summary>
        public object Input_barrier_features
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

        public object Output_cell_size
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

        public object Output_raster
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

        /// <summary>
        /// The getter unboxes to double, so it throws while slot 5 is still null. The setter stores
        /// a boxed double, so assigning the int 2 here stores 2.0 and reads back cleanly, while a
        /// boxed int placed through ParameterInfo[5] would throw on read.
        /// </summary>
        public double Smoothing_Factor
        {
            get
            {
                return (double)m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        #endregion

        /// <summary>
        /// Replaces the value ResolveDirectory produced at construction.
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
            get { return @"SplineWithBarriers"; }
        }

        public string Alias
        {
            get { return @"3d"; }
        }

        /// <summary>
        /// The same array as the property store; changes through it show up in the properties.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// Returns the placeholder unless the config file exists and has a configuration/toolbox
        /// node.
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
                // A null resolver keeps Load from fetching a DTD or external entity named in the
                // file.
                m_ConfigDoc.XmlResolver = null;
                m_ConfigDoc.Load(configFilePath);
                // The first matching toolbox element under the root configuration element supplies
                // the directory attribute.
                XmlNode m_PathNode = m_ConfigDoc.SelectSingleNode(@"configuration/toolbox");
                if (m_PathNode != null)
                    Directory = m_PathNode.Attributes["directory"].Value;
            }

            return Directory;
        }
    }
}
