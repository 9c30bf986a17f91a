/*
 * Holds the ten arguments of the RasterCompare tool in an object array that IGPProcess reads
 * through ParameterInfo, which returns the array itself. The two-argument constructor fills only
 * the base and test rasters at indexes 0 and 1, and the remaining eight slots stay null until
 * their properties are set. Names shared with FileCompare and TableCompare do not share indexes:
 * continue_compare is 4 here, 3 in FileCompare and 7 in TableCompare, so slots cannot be copied
 * across classes by position. The toolbox folder is read from the assembly's .config file at
 * construction.
 */
using System.Reflection;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.DataManagementTools
{
    public class RasterCompare : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Index map: 0 in_base_raster, 1 in_test_raster, 2 compare_type, 3 ignore_option, 4
        /// continue_compare, 5 out_compare_file, 6 parameter_tolerances, 7 attribute_tolerances, 8
        /// omit_field, 9 compare_status.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
        
        public RasterCompare()
        {
            // Ten slots cover indexes 0 through 9.
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }
        
        public RasterCompare(object in_base_raster, object in_test_raster)
        {
            m_gpParameters = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_base_raster = in_base_raster;
            // Both rasters go through their setters, filling indexes 0 and 1 only.
            this.in_test_raster = in_test_raster;
        }
        
        public object in_base_raster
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
        public object in_test_raster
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
        public string compare_type
        {
            get
            {
                // A non-string stored at index 2 reads back as null.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        public object ignore_option
        {
            get
            {
                // Untyped, unlike compare_type beside it, so any object is stored and read without
                // an as cast.
                return m_gpParameters[3];
            }
            set
            {
                m_gpParameters[3] = value;
            }
        }
        public string continue_compare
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
        public object out_compare_file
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
        public object parameter_tolerances
        {
            get
            {
                // Tolerance slots 6 and 7 are plain objects with no conversion on either side.
                return m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        public object attribute_tolerances
        {
            get
            {
                return m_gpParameters[7];
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }
        public object omit_field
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
                // Index 9 is filled by neither constructor; it reads null unless set or written
                // through the ParameterInfo array.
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
                doc.Load(assemblyConfig);
                // The first toolbox element under configuration wins when several exist.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                {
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
                return "RasterCompare";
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
                // Live ten-slot array; null entries mark arguments never assigned.
                return m_gpParameters;
            }
        }
    }
}
