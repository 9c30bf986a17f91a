/*
 * Holds the fourteen positional parameters of the DefineOverviews tool behind typed properties so
 * the object can serve as an IGPProcess. The one-argument constructor sets only in_mosaic_dataset,
 * and every other slot starts null. The int and double properties unbox their slots, so they throw
 * when read before being assigned, while the object and string ones return null. ParameterInfo
 * exposes the same array, and the toolbox directory is resolved from an optional config file
 * beside the assembly.
 */
using System.Xml;
using System.IO;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.Geodatabase;


namespace ESRI.ArcGIS.DataManagementTools
{
    public class DefineOverviews : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        public DefineOverviews()
        {
            // Indices 0 to 13 are all in use, with the output last at 13. The length must stay in
            // step with the highest index.
            m_gpParameters = new object[14];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public DefineOverviews(object in_mosaic_dataset)
        {
            m_gpParameters = new object[14];
            m_ToolboxDirectory = ResolveDirectory();

            // Slots 1 to 13 remain null. That is fine for the array, but the numeric getters throw
            // until their setters run.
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
        public object overview_image_folder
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
        public object in_template_dataset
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
        public object extent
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
        public double pixel_size
        {
            get
            {
                // The cast needs exactly a boxed double. A pixel size of 10 stored as the int 10
                // through ParameterInfo[4] throws InvalidCastException here, even though 10
                // converts to double in ordinary code.
                return (double)m_gpParameters[4];
            }
            set
            {
                m_gpParameters[4] = value;
            }
        }
        public int number_of_levels
        {
            get
            {
                // Reading number_of_levels on a fresh instance throws NullReferenceException;
                // after number_of_levels = 4 it returns 4.
                return (int)m_gpParameters[5];
            }
            set
            {
                m_gpParameters[5] = value;
            }
        }
        public int tile_rows
        {
            get
            {
                return (int)m_gpParameters[6];
            }
            set
            {
                m_gpParameters[6] = value;
            }
        }
        public int tile_cols
        {
            get
            {
                return (int)m_gpParameters[7];
            }
            set
            {
                m_gpParameters[7] = value;
            }
        }
        public int overview_factor
        {
            get
            {
                return (int)m_gpParameters[8];
            }
            set
            {
                m_gpParameters[8] = value;
            }
        }
        public string force_overview_tiles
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
        public string resampling_method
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
        public string compression_method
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
        public int compression_quality
        {
            get
            {
                // Slot 12 follows the same unboxing rule as slots 5 to 8 and throws until
                // compression_quality has been assigned.
                return (int)m_gpParameters[12];
            }
            set
            {
                m_gpParameters[12] = value;
            }
        }
        public object out_mosaic_dataset
        {
            get
            {
                return m_gpParameters[13];
            }
            set
            {
                m_gpParameters[13] = value;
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
                return "DefineOverviews";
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
                // Because the backing array is handed out, a caller holding it sees later property
                // writes. That caller can also store values that the typed getters then have to
                // unbox.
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
                // An unreadable or malformed config file makes this throw, and the exception
                // leaves the constructor, so no instance is created.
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
