/*
 * Describes a RemoveRastersFromMosaicDataset call as an IGPProcess, keeping its nine positional
 * parameters in one object array that each property indexes. The constructor with an argument sets
 * only in_mosaic_dataset; the where clause, the six string options in slots 2 to 7 and the output
 * stay null. Every property returns either an object or an "as string" read, so none of them
 * throws on an unset slot. The toolbox directory comes from an optional config file next to the
 * assembly.
 */
using System.Xml;
using System.IO;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;


namespace ESRI.ArcGIS.DataManagementTools
{
    public class RemoveRastersFromMosaicDataset : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public RemoveRastersFromMosaicDataset()
        {
            // Nine slots, indices 0 to 8, with the output in the last one.
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public RemoveRastersFromMosaicDataset(object in_mosaic_dataset)
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();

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
                // where_clause is untyped, so any object can be stored and is returned unchanged.
                return m_gpParameters[1];
            }
            set
            {
                m_gpParameters[1] = value;
            }
        }
        public string update_boundary
        {
            get
            {
                // Slots 2 to 7 hold strings. Each reads null until set, and also reads null if a
                // non-string reached the slot through ParameterInfo.
                return m_gpParameters[2] as string;
            }
            set
            {
                m_gpParameters[2] = value;
            }
        }
        public string mark_overviews_items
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
        public string delete_overview_images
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
        public string delete_item_cache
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
        public string remove_items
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
        public string update_cellsize_ranges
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
        public object out_mosaic_dataset
        {
            get
            {
                // Stays unset until a caller assigns it, since neither constructor writes slot 8.
                return m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }
        public string ToolboxDirectory
        {
            get {
                return m_ToolboxDirectory;
            }
            set {
                // Setting this after construction replaces whatever the config lookup found.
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
                return "RemoveRastersFromMosaicDataset";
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
                // The array is shared, not copied, so its length of 9 and its order define the
                // parameter list that any consumer sees.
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
                // A new XmlDocument is built on every call, and each constructor calls this once,
                // so the file is read again for every object.
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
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
