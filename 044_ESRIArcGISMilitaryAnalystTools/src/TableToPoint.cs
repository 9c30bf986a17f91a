/*
 * Stores the eight positional arguments of a toolbox tool as an IGPProcess so a Geoprocessor can
 * locate and execute it. Each property reads or writes one fixed index of a shared array that
 * ParameterInfo returns directly. The five-argument constructor fills the table, output,
 * coordinate format and the two point fields in slots 0 to 4, leaving the zoom and omit-fields
 * slots null. ResolveDirectory sets the toolbox directory during construction.
 */
using System.IO;
using System.Xml;
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.MilitaryAnalystTools
{ 
    public class TableToPoint : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        #region Private Members
        /// <summary>
        /// Order matches the tool's parameter order, and unassigned slots stay null.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        #endregion
        #region enviroment management  & constructor
        public TableToPoint()
        {
		    m_ToolboxDirectory = ResolveDirectory();
		    m_gpParameters = new object[8];
        }

        /// <summary>
        /// The point fields go to slots 3 and 4, and slots 5 to 7 stay null until they are set.
        /// </summary>
        public TableToPoint(object input_table, object output_fc, string coord_format_type, object input_point_field_1, object input_point_field_2)
        {
		    m_ToolboxDirectory = ResolveDirectory();
		    m_gpParameters = new object[8];
            this.input_table = input_table;
            this.output_fc = output_fc;
            this.coord_format_type = coord_format_type;
            this.input_point_field_1 = input_point_field_1;
            this.input_point_field_2 = input_point_field_2;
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
            get { return "TableToPoint"; }
        }

        public string Alias
        {   
            get { return "ma"; }
        }

        /// <summary>
        /// Returns the live array, not a copy.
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
            // Non-string contents read back as null through the as cast.
            get { return m_gpParameters[2] as string;}
            set {m_gpParameters[2] = value;}
        }

        public object input_point_field_1
        {
            get { return m_gpParameters[3] ;}
            set { m_gpParameters[3] = value;}
        }

        public object input_point_field_2
        {
            get { return m_gpParameters[4] ;}
            set { m_gpParameters[4] = value;}
        }

        /// <summary>
        /// The zoom settings are strings and, like the omit-fields list, neither constructor sets
        /// them.
        /// </summary>
        public string input_zoom_to_extent
        {
            get { return m_gpParameters[5] as string;}
            set {m_gpParameters[5] = value;}
        }

        public string input_zoom_to_extent_union
        {
            get { return m_gpParameters[6] as string;}
            set {m_gpParameters[6] = value;}
        }

        public object input_omit_fields_list
        {
            get { return m_gpParameters[7] ;}
            set { m_gpParameters[7] = value;}
        }

        #endregion

        #region Default Constructor/Method
        /// <summary>
        /// Returns the directory attribute of configuration/toolbox from the assembly's .config
        /// file, or else the default string.
        /// </summary>
        private string ResolveDirectory()
        {
            string Default = "[SYSTEMTOOLBOXLOCATION]";
            Assembly aur = Assembly.GetExecutingAssembly();
            // Tools.dll gives Tools.dll.config.
            string pathfile = aur.Location + ".config";
            FileInfo fi = new FileInfo(pathfile);
            // A missing file keeps the default string. A malformed one makes Load throw
            // XmlException.
            if (fi.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // There is no resolver, so DTDs and external entities are not fetched during Load.
                doc.XmlResolver = null;
                doc.Load(pathfile);
                XmlNode toolboxNode = doc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    // A toolbox element without a directory attribute makes this line throw
                    // NullReferenceException.
                    Default = toolboxNode.Attributes["directory"].Value;
                }
            }
            return Default;
        }
        #endregion

    }
}
