/*
 * Holds the nine positional arguments of a toolbox tool as an IGPProcess that a Geoprocessor can
 * execute. One object array backs the properties, each tied to a fixed index: table 0, output 1,
 * coordinate format 2, start fields 3 and 4, id 5, sort 6, and zoom options 7 and 8. The
 * five-argument constructor fills slots 0 to 4 only. ResolveDirectory runs in both constructors to
 * set the toolbox directory.
 */
using System.IO;
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{ 
    public class TableToPolyline : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Members
        /// <summary>
        /// Slots that have not been assigned hold null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion
        #region enviroment management  & constructor
        public TableToPolyline()
        {
		    m_ToolboxDirectory = ResolveDirectory();
		    m_gpParameters = new object[9];
        }

        /// <summary>
        /// The id, sort and zoom slots are left null.
        /// </summary>
        public TableToPolyline(object input_table, object output_fc, string coord_format_type, object input_start_field_1, object input_start_field_2)
        {
		    m_ToolboxDirectory = ResolveDirectory();
		    m_gpParameters = new object[9];
            this.input_table = input_table;
            this.output_fc = output_fc;
            this.coord_format_type = coord_format_type;
            this.input_start_field_1 = input_start_field_1;
            this.input_start_field_2 = input_start_field_2;
        }
        #endregion

        #region ToolName, Alias, ToolBoxDirectory, ParameterInfo members
        public string ToolboxDirectory
        { 
            get   {   return m_ToolboxDirectory;   }
            // The setter replaces the resolved directory or the default string outright.
            set   {   m_ToolboxDirectory = value;  }
        }

        public string ToolboxName
        {   
            get { return "Military Analyst Tools.tbx"; }
        }

        public string ToolName
        {   
            get { return "TableToPolyline"; }
        }

        public string Alias
        {   
            get { return "ma"; }
        }

        /// <summary>
        /// Returns the live array, not a copy, so property writes made later show through it.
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

        public object input_id_field
        {
            get { return m_gpParameters[5] ;}
            set { m_gpParameters[5] = value;}
        }

        public object input_sort_field
        {
            get { return m_gpParameters[6] ;}
            set { m_gpParameters[6] = value;}
        }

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

        #endregion

        #region Default Constructor/Method
        /// <summary>
        /// Reads the toolbox directory from the assembly's .config file, returning the default
        /// string when the file or the configuration/toolbox element is missing.
        /// </summary>
        private string ResolveDirectory()
        {
            string Default = "[SYSTEMTOOLBOXLOCATION]";
            Assembly aur = Assembly.GetExecutingAssembly();
            // Tools.dll yields Tools.dll.config.
            string pathfile = aur.Location + ".config";
            FileInfo fi = new FileInfo(pathfile);
            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, Load fetches no DTDs or external entities.
                doc.XmlResolver = null;
                doc.Load(pathfile);
                // This is null when the element is absent, which keeps the default string.
                XmlNode toolboxNode = doc.SelectSingleNode("configuration/toolbox");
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
