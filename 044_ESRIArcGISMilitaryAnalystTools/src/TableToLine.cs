/*
 * Presents the ten positional arguments of a toolbox tool as an IGPProcess for a Geoprocessor. The
 * properties map the start and end coordinate fields, the zoom options and an omit-fields list
 * onto fixed indexes of one shared array, which ParameterInfo returns as is. The seven-argument
 * constructor fills slots 0 to 6 and leaves 7 to 9 null. The toolbox directory comes from
 * ResolveDirectory at construction time.
 */
using System.IO;
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{ 
    public class TableToLine : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Members
        /// <summary>
        /// Slots that have not been assigned hold null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion
        #region enviroment management  & constructor
        public TableToLine()
        {
		    m_ToolboxDirectory = ResolveDirectory();
		    // Ten slots, indexes 0 through 9.
		    m_gpParameters = new object[10];
        }

        /// <summary>
        /// Sets the table, output, coordinate format and the four start and end field arguments, in
        /// slot order 0 to 6.
        /// </summary>
        public TableToLine(object input_table, object output_fc, string coord_format_type, object input_start_field_1, object input_start_field_2, object input_end_field_1, object input_end_field_2)
        {
		    m_ToolboxDirectory = ResolveDirectory();
		    m_gpParameters = new object[10];
            this.input_table = input_table;
            this.output_fc = output_fc;
            this.coord_format_type = coord_format_type;
            this.input_start_field_1 = input_start_field_1;
            this.input_start_field_2 = input_start_field_2;
            this.input_end_field_1 = input_end_field_1;
            this.input_end_field_2 = input_end_field_2;
        }
        #endregion

        #region ToolName, Alias, ToolBoxDirectory, ParameterInfo members
        /// <summary>
        /// The property is writable, so callers can replace the resolved directory or the default
        /// string.
        /// </summary>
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
            get { return "TableToLine"; }
        }

        public string Alias
        {   
            get { return "ma"; }
        }

        /// <summary>
        /// Exposes the live array, so later property writes are visible through a reference
        /// obtained earlier.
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
            // This is an as cast, so a non-string in slot 2 reads back as null.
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

        public object input_end_field_1
        {
            get { return m_gpParameters[5] ;}
            set { m_gpParameters[5] = value;}
        }

        public object input_end_field_2
        {
            get { return m_gpParameters[6] ;}
            set { m_gpParameters[6] = value;}
        }

        /// <summary>
        /// Neither constructor sets slots 7 to 9.
        /// </summary>
        public string input_zoom_to_extent
        {
            get { return m_gpParameters[7] as string;}
            set {m_gpParameters[7] = value;}
        }

        public string input_zoom_to_extent_union
        {
            get { return m_gpParameters[8] as string;}
            set {m_gpParameters[8] = value;}
        }

        public object input_omit_fields_list
        {
            get { return m_gpParameters[9] ;}
            set { m_gpParameters[9] = value;}
        }

        #endregion

        #region Default Constructor/Method
        /// <summary>
        /// Looks for configuration/toolbox in the assembly's .config file and falls back to the
        /// default string when the file or element is absent.
        /// </summary>
        private string ResolveDirectory()
        {
            string Default = "[SYSTEMTOOLBOXLOCATION]";
            Assembly aur = Assembly.GetExecutingAssembly();
            // For Tools.dll this is Tools.dll.config in the same folder.
            string pathfile = aur.Location + ".config";
            FileInfo fi = new FileInfo(pathfile);
            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // With the resolver cleared, Load does not fetch DTDs or external entities.
                // Malformed XML still throws XmlException.
                doc.XmlResolver = null;
                doc.Load(pathfile);
                XmlNode toolboxNode = doc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    // Throws NullReferenceException when the element has no directory attribute.
                    Default = toolboxNode.Attributes["directory"].Value;
                }
            }
            return Default;
        }
        #endregion

    }
}
