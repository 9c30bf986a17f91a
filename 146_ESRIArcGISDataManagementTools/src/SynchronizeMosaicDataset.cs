/*
 * Carries the twenty positional parameters of the SynchronizeMosaicDataset tool as an IGPProcess.
 * Each property reads and writes one fixed index of a shared object array, which ParameterInfo
 * returns as is. The one-argument constructor sets only in_mosaic_dataset, so slots 1 to 19 start
 * null. Apart from where_clause, fields_to_update and the two dataset slots, every property is a
 * string read with "as string", so no getter throws on an unset slot. The toolbox directory is
 * resolved from an optional config file beside the assembly.
 */
using System.Xml;
using System.IO;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;


namespace ESRI.ArcGIS.DataManagementTools
{
    public class SynchronizeMosaicDataset : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public SynchronizeMosaicDataset()
        {
            // Twenty slots, indices 0 to 19, the widest array among these classes. Both
            // constructors must keep the same length.
            m_gpParameters = new object[20];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public SynchronizeMosaicDataset(object in_mosaic_dataset)
        {
            m_gpParameters = new object[20];
            m_ToolboxDirectory = ResolveDirectory();

            // The other nineteen parameters are left for the caller to assign through the
            // properties.
            this.in_mosaic_dataset = in_mosaic_dataset;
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
        public object where_clause
        {
            get
            {
                // The slot is kept as object, so the stored value is passed back without
                // conversion.
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        public string new_items
        {
            get
            {
                // Slots 2 to 12 and 14 to 18 are string options. Each reads null until set, or if
                // a non-string reached it through ParameterInfo.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        public string sync_only_stale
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
        public string update_cellsize_ranges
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
        public string update_boundary
        {
            get
            {
                return m_gpParameters[5] as string;
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        public string update_overviews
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
        public string build_pyramids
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
        public string calculate_statistics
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
        public string build_thumbnails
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
        public string build_item_cache
        {
            get
            {
                return m_gpParameters[10] as string;
            }
            set
            {
                m_gpParameters[10] = value;
            }
        }
        public string rebuild_raster
        {
            get
            {
                return m_gpParameters[11] as string;
            }
            set
            {
                m_gpParameters[11] = value;
            }
        }
        public string update_fields
        {
            get
            {
                return m_gpParameters[12] as string;
            }
            set
            {
                m_gpParameters[12] = value;
            }
        }
        public object fields_to_update
        {
            get
            {
                // fields_to_update at slot 13 is the one untyped slot among the options. Adding an
                // option means taking a new index, since renumbering the existing ones changes
                // their positions in ParameterInfo.
                return m_gpParameters[13];
            }
            set
            {
                m_gpParameters[13] = value;
            }
        }
        public string existing_items
        {
            get
            {
                return m_gpParameters[14] as string;
            }
            set
            {
                m_gpParameters[14] = value;
            }
        }
        public string broken_items
        {
            get
            {
                return m_gpParameters[15] as string;
            }
            set
            {
                m_gpParameters[15] = value;
            }
        }
        public string skip_existing_items
        {
            get
            {
                return m_gpParameters[16] as string;
            }
            set
            {
                m_gpParameters[16] = value;
            }
        }
        public string refresh_aggregate_info
        {
            get
            {
                return m_gpParameters[17] as string;
            }
            set
            {
                m_gpParameters[17] = value;
            }
        }
        public string estimate_statistics
        {
            get
            {
                return m_gpParameters[18] as string;
            }
            set
            {
                m_gpParameters[18] = value;
            }
        }
        public object out_mosaic_dataset
        {
            get
            {
                return m_gpParameters[19];
            }
            set
            {
                // The output occupies the last index, 19, and no constructor writes it.
                m_gpParameters[19] = value;
            }
        }
        public string ToolboxDirectory
        {
            get {
                return m_ToolboxDirectory;
            }
            set {
                // Only this instance is affected; other instances keep their own config-derived
                // value.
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
                return "SynchronizeMosaicDataset";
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
                // A caller holding this array can write any slot; for example, storing a string s
                // in ParameterInfo[6] makes update_overviews return s.
                return m_gpParameters;
            }
        }
        private string ResolveDirectory()
        {
            // The default survives a missing config file, a missing configuration/toolbox element,
            // or a root element with a different name.
            string result = "[SYSTEMTOOLBOXLOCATION]";
            
            //find config based on library path
            string assembly_path = Assembly.GetExecutingAssembly().Location + ".config";

            FileInfo f = new FileInfo(assembly_path);
            if (f.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // No resolver is set, so an external DTD or entity referenced by the config is not
                // loaded from elsewhere.
                doc.XmlResolver = null;
                doc.Load(assembly_path);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                // The element needs a directory attribute. Without it the indexer returns null and
                // reading Value throws NullReferenceException, which escapes the constructor.
                if (node != null)
                 result = node.Attributes["directory"].Value;
            }

            return result;
        }
        #endregion

    }
}
