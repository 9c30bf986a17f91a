/*
 * Carries the fourteen positional arguments of a toolbox tool as an IGPProcess for a Geoprocessor.
 * Each property is a typed view of one index in a shared object array, and the string-typed ones
 * read back through an as cast. The long constructor fills the nine leading slots, from the input
 * table to the full-or-semi axis setting. It leaves the rotation, zoom and omitted-field slots
 * null for the caller to set. The toolbox directory is resolved at construction from an XML config
 * beside the assembly.
 */
using System.IO;
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{ 
    public class TableToEllipse : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Members
        /// <summary>
        /// Index order follows the tool's parameter order, and trailing slots stay null unless they
        /// are assigned.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion
        #region enviroment management  & constructor
        public TableToEllipse()
        {
		    m_ToolboxDirectory = ResolveDirectory();
		    // The fourteen slots cover indexes 0 through 13, as used by the properties below.
		    m_gpParameters = new object[14];
        }

        /// <summary>
        /// Sets slots 0 to 8 in the order of its parameters. input_rotation_field,
        /// input_rotation_units, both zoom settings and input_omit_fields_list stay null.
        /// </summary>
        public TableToEllipse(object input_table, object output_fc, string coord_format_type, object input_start_field_1, object input_start_field_2, object input_minor_axis_field, object input_major_axis_field, string input_axis_units, string input_axes_full_or_semi)
        {
		    m_ToolboxDirectory = ResolveDirectory();
		    m_gpParameters = new object[14];
            this.input_table = input_table;
            this.output_fc = output_fc;
            this.coord_format_type = coord_format_type;
            this.input_start_field_1 = input_start_field_1;
            this.input_start_field_2 = input_start_field_2;
            this.input_minor_axis_field = input_minor_axis_field;
            this.input_major_axis_field = input_major_axis_field;
            this.input_axis_units = input_axis_units;
            this.input_axes_full_or_semi = input_axes_full_or_semi;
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
            get { return "TableToEllipse"; }
        }

        public string Alias
        {   
            get { return "ma"; }
        }

        /// <summary>
        /// Hands out the live array, so later property assignments change what any holder of this
        /// reference sees.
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

        public object input_minor_axis_field
        {
            get { return m_gpParameters[5] ;}
            set { m_gpParameters[5] = value;}
        }

        public object input_major_axis_field
        {
            get { return m_gpParameters[6] ;}
            set { m_gpParameters[6] = value;}
        }

        public string input_axis_units
        {
            get { return m_gpParameters[7] as string;}
            set {m_gpParameters[7] = value;}
        }

        public string input_axes_full_or_semi
        {
            get { return m_gpParameters[8] as string;}
            set {m_gpParameters[8] = value;}
        }

        /// <summary>
        /// Neither constructor sets this slot, and the same holds for every slot from 9 upward.
        /// </summary>
        public object input_rotation_field
        {
            get { return m_gpParameters[9] ;}
            set { m_gpParameters[9] = value;}
        }

        public string input_rotation_units
        {
            get { return m_gpParameters[10] as string;}
            set {m_gpParameters[10] = value;}
        }

        public string input_zoom_to_extent
        {
            get { return m_gpParameters[11] as string;}
            set {m_gpParameters[11] = value;}
        }

        public string input_zoom_to_extent_union
        {
            get { return m_gpParameters[12] as string;}
            set {m_gpParameters[12] = value;}
        }

        /// <summary>
        /// Stored as an object, so the field list is kept in whatever form the caller supplies.
        /// </summary>
        public object input_omit_fields_list
        {
            get { return m_gpParameters[13] ;}
            set { m_gpParameters[13] = value;}
        }

        #endregion

        #region Default Constructor/Method
        /// <summary>
        /// Falls back to the default string when the assembly's .config file is absent or has no
        /// configuration/toolbox element.
        /// </summary>
        private string ResolveDirectory()
        {
            string Default = "[SYSTEMTOOLBOXLOCATION]";
            Assembly aur = Assembly.GetExecutingAssembly();
            // An assembly loaded from Tools.dll makes this Tools.dll.config.
            string pathfile = aur.Location + ".config";
            FileInfo fi = new FileInfo(pathfile);
            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // A null resolver keeps Load from fetching DTDs or external entities.
                doc.XmlResolver = null;
                // Malformed XML makes Load throw XmlException, which escapes the constructor.
                doc.Load(pathfile);
                XmlNode toolboxNode = doc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    // If the element lacks a directory attribute, the indexer yields null and
                    // reading Value throws.
                    Default = toolboxNode.Attributes["directory"].Value;
                }
            }
            return Default;
        }
        #endregion

    }
}
