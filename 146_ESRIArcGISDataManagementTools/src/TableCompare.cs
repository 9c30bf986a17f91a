/*
 * Holds the ten arguments of the TableCompare tool in an object array exposed through
 * IGPProcess.ParameterInfo, which returns that array itself. The three-argument constructor fills
 * the base table, test table and sort field at indexes 0 to 2, leaving the seven option and output
 * slots null until set. Although it has as many slots as RasterCompare, the order differs:
 * sort_field takes index 2, continue_compare sits at 7 and out_compare_file at 8. The toolbox
 * folder is resolved from the assembly's .config file at construction.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class TableCompare : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Index map: 0 in_base_table, 1 in_test_table, 2 sort_field, 3 compare_type, 4
        /// ignore_options, 5 attribute_tolerances, 6 omit_field, 7 continue_compare, 8
        /// out_compare_file, 9 compare_status.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public TableCompare()
        {
            // Ten slots for indexes 0 through 9, matching the highest property index.
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        public TableCompare(object in_base_table, object in_test_table, object sort_field)
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_base_table = in_base_table;
            this.in_test_table = in_test_table;
            // sort_field is an untyped object, so whatever the caller passes is stored as given.
            this.sort_field = sort_field;
        }
        
        public object in_base_table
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
        public object in_test_table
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
        public object sort_field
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
        public string compare_type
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
        public object ignore_options
        {
            get
            {
                // Untyped slot; like attribute_tolerances and omit_field after it, it is stored
                // and returned without conversion.
                return m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        public object attribute_tolerances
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
        public object omit_field
        {
            get
            {
                return m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        public string continue_compare
        {
            get
            {
                // Index 7 here; reading before assignment gives null.
                return m_gpParameters[7] as string;
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }
        public object out_compare_file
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
        public string compare_status
        {
            get
            {
                // Neither constructor writes index 9; it holds only what a caller assigned.
                return m_gpParameters[9] as string;
            }
            set
            {
                m_gpParameters[9] = value;
            }
        }
	
        //Handle mutilple versions of the ESRI toolbox
        private string ResolveDirectory()
        {
            string  toolboxDirectory = "[SYSTEMTOOLBOXLOCATION]";
            string  assemblyConfig = Assembly.GetExecutingAssembly().Location + ".config";
            if (new FileInfo(assemblyConfig).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // Parsed on every construction; nothing is shared between instances.
                doc.Load(assemblyConfig);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
                    // This value is what ToolboxDirectory returns until a caller assigns a
                    // different one.
                    toolboxDirectory = node.Attributes["directory"].Value;
                }
            }
            return toolboxDirectory;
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
                return "Data Management Tools.tbx";
            }
        }
	
        public string ToolName
        {
            get
            {
                return "TableCompare";
            }
		
        }

        public string Alias
        {
            get
            {
                return "management";
            }
        }

        public object[] ParameterInfo
        {
            get
            {
                // Live array in the index order above, not a copy.
                return m_gpParameters;
            }
        }
    }
}
