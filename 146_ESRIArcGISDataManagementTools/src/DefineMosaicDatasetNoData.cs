/*
 * Packs the seven positional parameters of the DefineMosaicDatasetNoData tool into an object array
 * behind typed properties, for use as an IGPProcess. The two-argument constructor sets the mosaic
 * dataset in slot 0 and the band count in slot 1, and the rest stay null. num_bands is the only
 * value-typed property: its getter unboxes and fails on an empty slot, while the object and string
 * properties return null. The toolbox location is read from an optional config file beside the
 * assembly.
 */
using System.Xml;
using System.IO;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;


namespace ESRI.ArcGIS.DataManagementTools
{
    public class DefineMosaicDatasetNoData : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public DefineMosaicDatasetNoData()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public DefineMosaicDatasetNoData(object in_mosaic_dataset, int num_bands)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_mosaic_dataset = in_mosaic_dataset;
            // Storing the int boxes it into slot 1, which lets the unboxing getter succeed later.
            this.num_bands = num_bands;
        }

        #region IGPProcess Members
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;
         
        // Inputs and Outputs
        public object in_mosaic_dataset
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
        public int num_bands
        {
            get
            {
                // Unboxing needs a boxed int. An unset slot throws NullReferenceException, and a
                // boxed long or a string written through ParameterInfo throws
                // InvalidCastException. After num_bands = 3, the slot holds a boxed 3 and this
                // returns 3.
                return (int)m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        public object bands_for_nodata_value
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
        public object bands_for_valid_data_range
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
        public object where_clause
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
        public string Composite_nodata_value
        {
            get
            {
                // Returns null both when unset and when a non-string was stored in slot 5 through
                // ParameterInfo.
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        public object out_mosaic_dataset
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
        public string ToolboxDirectory
        {
            get {
                return m_ToolboxDirectory;
            }
            set {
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
                return "DefineMosaicDatasetNoData";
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
                return m_gpParameters;
            }
        }
        private string ResolveDirectory()
        {
            string result = "[SYSTEMTOOLBOXLOCATION]";
            
            //find config based on library path
            string assembly_path = Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo f = new FileInfo(assembly_path);
            if (f.Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // Loads the entire config file into memory. This runs on each construction, so
                // every new instance reads the file again.
                doc.Load(assembly_path);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if (node != null)
                 result = node.Attributes["directory"].Value;
            }

            return result;
        }
        #endregion

    }
}
