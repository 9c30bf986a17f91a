/*
 * Wraps a toolbox tool's thirteen positional arguments as an IGPProcess that a Geoprocessor can
 * run. One object array backs every parameter property, each bound to a fixed index, and
 * ParameterInfo exposes that array directly. The ten-argument constructor fills slots 0 to 9: the
 * table, the output, the coordinate format, the start fields, the distance and azimuth fields with
 * their units, and the line type. The zoom and omitted-field slots are left for later assignment.
 * Constructing the object also reads the toolbox directory through ResolveDirectory.
 */
using System.IO;
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{ 
    public class TableToGeodesyLine : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Members
        /// <summary>
        /// Slot order must match the tool's parameter order, and unassigned slots hold null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion
        #region enviroment management  & constructor
        public TableToGeodesyLine()
        {
		    m_ToolboxDirectory = ResolveDirectory();
		    // The thirteen slots span indexes 0 to 12.
		    m_gpParameters = new object[13];
        }

        /// <summary>
        /// Assignment follows parameter order: input_table lands in slot 0 and input_line_type in
        /// slot 9.
        /// </summary>
        public TableToGeodesyLine(object input_table, object output_fc, string coord_format_type, object input_start_field_1, object input_start_field_2, object input_distance_field, string input_distance_units, object input_azimuth_field, string input_azimuth_units, string input_line_type)
        {
		    m_ToolboxDirectory = ResolveDirectory();
		    m_gpParameters = new object[13];
            this.input_table = input_table;
            this.output_fc = output_fc;
            this.coord_format_type = coord_format_type;
            this.input_start_field_1 = input_start_field_1;
            this.input_start_field_2 = input_start_field_2;
            this.input_distance_field = input_distance_field;
            this.input_distance_units = input_distance_units;
            this.input_azimuth_field = input_azimuth_field;
            this.input_azimuth_units = input_azimuth_units;
            this.input_line_type = input_line_type;
        }
        #endregion

        #region ToolName, Alias, ToolBoxDirectory, ParameterInfo members
        public string ToolboxDirectory
        { 
            get   {   return m_ToolboxDirectory;   }
            set   {   m_ToolboxDirectory = value;  }
        }

        public string ToolboxName
        {   
            get { return "Military Analyst Tools.tbx"; }
        }

        public string ToolName
        {   
            get { return "TableToGeodesyLine"; }
        }

        public string Alias
        {   
            get { return "ma"; }
        }

        /// <summary>
        /// Returns the same array the properties write to, not a snapshot.
        /// </summary>
        public object[] ParameterInfo
        {   
            get { return m_gpParameters; }
        }
        #endregion

        #region Parameters
        public object input_table
        {
            get { return m_gpParameters[0] ;}
            set { m_gpParameters[0] = value;}
        }

        public object output_fc
        {
            get { return m_gpParameters[1] ;}
            set { m_gpParameters[1] = value;}
        }

        public string coord_format_type
        {
            // Strings come back through an as string cast, so a non-string in slot 2 reads as
            // null.
            get { return m_gpParameters[2] as string;}
            set {m_gpParameters[2] = value;}
        }

        public object input_start_field_1
        {
            get { return m_gpParameters[3] ;}
            set { m_gpParameters[3] = value;}
        }

        public object input_start_field_2
        {
            get { return m_gpParameters[4] ;}
            set { m_gpParameters[4] = value;}
        }

        public object input_distance_field
        {
            get { return m_gpParameters[5] ;}
            set { m_gpParameters[5] = value;}
        }

        public string input_distance_units
        {
            get { return m_gpParameters[6] as string;}
            set {m_gpParameters[6] = value;}
        }

        public object input_azimuth_field
        {
            get { return m_gpParameters[7] ;}
            set { m_gpParameters[7] = value;}
        }

        public string input_azimuth_units
        {
            get { return m_gpParameters[8] as string;}
            set {m_gpParameters[8] = value;}
        }

        public string input_line_type
        {
            get { return m_gpParameters[9] as string;}
            set {m_gpParameters[9] = value;}
        }

        /// <summary>
        /// Slots 10 to 12 are filled only through their setters or through the ParameterInfo array.
        /// </summary>
        public string input_zoom_to_extent
        {
            get { return m_gpParameters[10] as string;}
            set {m_gpParameters[10] = value;}
        }

        public string input_zoom_to_extent_union
        {
            get { return m_gpParameters[11] as string;}
            set {m_gpParameters[11] = value;}
        }

        public object input_omit_fields_list
        {
            get { return m_gpParameters[12] ;}
            set { m_gpParameters[12] = value;}
        }

        #endregion

        #region Default Constructor/Method
        /// <summary>
        /// Returns the toolbox element's directory attribute from the assembly's .config file, or
        /// the default string if that file or element is missing.
        /// </summary>
        private string ResolveDirectory()
        {
            string Default = "[SYSTEMTOOLBOXLOCATION]";
            Assembly aur = Assembly.GetExecutingAssembly();
            // Tools.dll would give Tools.dll.config alongside it.
            string pathfile = aur.Location + ".config";
            FileInfo fi = new FileInfo(pathfile);
            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // Without a resolver, the document loads without fetching any referenced DTD or
                // external entity.
                doc.XmlResolver = null;
                doc.Load(pathfile);
                XmlNode toolboxNode = doc.SelectSingleNode("configuration/toolbox");
                // Null here means the file has no configuration/toolbox element, so the default
                // string is kept.
                if (toolboxNode != null)
                {
                    // A missing directory attribute makes the indexer return null, and this line
                    // then throws.
                    Default = toolboxNode.Attributes["directory"].Value;
                }
            }
            return Default;
        }
        #endregion

    }
}
