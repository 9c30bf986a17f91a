/*
 * Holds the fifteen positional arguments of the CreateSingleObserver tool in one object array,
 * slots 0 to 14. In order they are the output workspace and feature name, X/Y/Z coordinates, two
 * offsets, two distances, two azimuths, two vertical angles, the spatial reference and the output
 * feature. The four-argument constructor fills slots 0 to 3 only, and every other slot stays null
 * until its property is set. The double properties box values on write and unbox on read, so a
 * slot must have been set with a double before it is read. ParameterInfo exposes the array itself
 * to the geoprocessor.
 */
using System;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{
    public class CreateSingleObserver : IGPProcess
    {
        /// <summary>
        /// Fifteen slots. Once set, the numeric ones hold boxed System.Double values.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CreateSingleObserver()
        {
            m_gpParameters = new object[15];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// The coordinates go into slots 2 and 3 as boxed doubles. Z, the offsets, distances,
        /// angles and spatial reference are left null.
        /// </summary>
        public CreateSingleObserver(object Output_Workspace, string Output_Feature_Name, double X_coordinate__longitude_, double Y_coordinate__latitude_)
        {
            m_gpParameters = new object[15];
            m_ToolboxDirectory = ResolveDirectory();
            this.Output_Workspace = Output_Workspace;
            this.Output_Feature_Name = Output_Feature_Name;
            this.X_coordinate__longitude_ = X_coordinate__longitude_;
            this.Y_coordinate__latitude_ = Y_coordinate__latitude_;
        }

        public object Output_Workspace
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

        public string Output_Feature_Name
        {
            get
            {
                return m_gpParameters[1] as string;
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        public double X_coordinate__longitude_
        {
            get
            {
                // Unboxing cast: a null slot throws NullReferenceException, and a slot holding
                // another boxed type, such as an int, throws InvalidCastException.
                return (System.Double) m_gpParameters[2];
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }

        public double Y_coordinate__latitude_
        {
            get
            {
                return (System.Double) m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }

        public double Z_coordinate__elevation_
        {
            get
            {
                // Neither constructor sets Z, so this getter throws until the setter has run.
                return (System.Double) m_gpParameters[4];
            }
            set
            {
                // Assigning a double boxes it as System.Double, the only type the getter's cast
                // accepts.
                m_gpParameters[4] = value;
            }
        }

        public double Observer_offset__OFFSETA_
        {
            get
            {
                return (System.Double) m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }

        public double Terrain_offset__OFFSETB_
        {
            get
            {
                return (System.Double) m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }

        public double Near_distance__RADIUS1_
        {
            get
            {
                return (System.Double) m_gpParameters[7];
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }

        public double Far_distance__RADIUS2_
        {
            get
            {
                return (System.Double) m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }

        public double Left_Azimuth__AZIMUTH1_
        {
            get
            {
                return (System.Double) m_gpParameters[9];
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }

        public double Right_Azimuth__AZIMUTH2_
        {
            get
            {
                return (System.Double) m_gpParameters[10];
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }

        public double Top_vertical_angle__VERT1_
        {
            get
            {
                return (System.Double) m_gpParameters[11];
            }
            set
            {
                m_gpParameters[11] = value;
            }
        }

        public double Bottom_vertical_angle__VERT2_
        {
            get
            {
                return (System.Double) m_gpParameters[12];
            }
            set
            {
                m_gpParameters[12] = value;
            }
        }

        public object Spatial_Reference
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

        public object Output_Observer_Feature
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
                return "Military Analyst Tools.tbx";
            }
        }

        public string ToolName
        {
            get
            {
                return "CreateSingleObserver";
            }
        }

        public string Alias
        {
            get
            {
                return "ma";
            }
        }

        /// <summary>
        /// Returns the same array the properties use, not a copy. A number written into it directly
        /// must also be a System.Double for the getters to read it.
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
            string toolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            System.Reflection.Assembly assy = System.Reflection.Assembly.GetExecutingAssembly();
            string path = assy.Location + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With no resolver, external references in the config file are not fetched during
                // the load.
                doc.XmlResolver = null;
                doc.Load(path);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                if (node != null)
                    toolboxLocation = node.Attributes["directory"].Value;
            }

            return toolboxLocation;
        }
    }
}
