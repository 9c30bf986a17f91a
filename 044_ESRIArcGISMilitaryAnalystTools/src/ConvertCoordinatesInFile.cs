/*
 * Holds the eleven positional arguments of the ConvertCoordinatesInFile tool in one object array,
 * one property per slot, from in_table at 0 through out_table at 10. The long constructor fills
 * slots 0 to 9 in order and leaves slot 10, out_table, null; the parameterless constructor leaves
 * all eleven slots null. The string-typed properties read their slot with as, so a slot holding
 * something other than a string reads back as null instead of throwing. ToolboxName, ToolName and
 * Alias are fixed strings. ToolboxDirectory starts from the config lookup but can be overwritten
 * before the object is handed on.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{
    public class ConvertCoordinatesInFile : IGPProcess
    {
        /// <summary>
        /// Eleven slots, whose index order is the tool's argument order. ParameterInfo exposes this
        /// very array rather than a copy.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public ConvertCoordinatesInFile()
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Assigns through the properties so each value lands in its fixed slot. out_table is not a
        /// parameter of this constructor.
        /// </summary>
        public ConvertCoordinatesInFile(object in_table, string in_input_coord_format, object in_x_field, object in_y_field, object in_input_coordinate_system, object in_output_coordinate_system, string in_geo_transformation, string in_output_coordinate_format, string in_gen_field_1, string in_gen_field_2)
        {
            m_gpParameters = new object[11];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_table = in_table;
            this.in_input_coord_format = in_input_coord_format;
            this.in_x_field = in_x_field;
            this.in_y_field = in_y_field;
            this.in_input_coordinate_system = in_input_coordinate_system;
            this.in_output_coordinate_system = in_output_coordinate_system;
            this.in_geo_transformation = in_geo_transformation;
            this.in_output_coordinate_format = in_output_coordinate_format;
            this.in_gen_field_1 = in_gen_field_1;
            this.in_gen_field_2 = in_gen_field_2;
        }

        public object in_table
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

        public string in_input_coord_format
        {
            get
            {
                // Returns null when the slot is unset or holds a non-string value, such as a boxed
                // number.
                return m_gpParameters[1] as string;
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }

        public object in_x_field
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

        public object in_y_field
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

        public object in_input_coordinate_system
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

        public object in_output_coordinate_system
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

        public string in_geo_transformation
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

        public string in_output_coordinate_format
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

        public string in_gen_field_1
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

        public string in_gen_field_2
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

        /// <summary>
        /// Neither constructor sets slot 10, so it stays null unless a caller assigns it.
        /// </summary>
        public object out_table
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
                return "ConvertCoordinatesInFile";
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
        /// Returns the live array, so writing an element here also changes the matching property.
        /// </summary>
        public object[] ParameterInfo
        {
            get
            {
                return m_gpParameters;
            }
        }

        /// <summary>
        /// The config file name is the assembly's Location with ".config" appended. The default
        /// literal is kept when that file is missing or has no configuration/toolbox element.
        /// </summary>
        private string ResolveDirectory()
        {
            string toolboxLocation = "[SYSTEMTOOLBOXLOCATION]";
            System.Reflection.Assembly assy = System.Reflection.Assembly.GetExecutingAssembly();
            string path = assy.Location + ".config";
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(path);
            if (fileInfo.Exists)
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // With no resolver, the load does not fetch external resources referenced from the
                // config file.
                doc.XmlResolver = null;
                doc.Load(path);
                System.Xml.XmlNode node = doc.SelectSingleNode(@"configuration/toolbox");
                // The directory attribute is read without a check, so a toolbox element that lacks
                // it makes the next line throw instead of keeping the default.
                if (node != null)
                    toolboxLocation = node.Attributes["directory"].Value;
            }

            return toolboxLocation;
        }
    }
}
