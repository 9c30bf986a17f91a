/*
 * Wraps the CreateSignatures tool of the sa toolbox as an IGPProcess. Five positional object slots
 * hold its arguments, and properties map names onto indexes. The three-argument constructor fills
 * the required inputs and output, and the covariance option and sample field stay null until set.
 * The toolbox directory is resolved at construction and can be overwritten afterwards.
 */
using System.Reflection;
using ESRI.ArcGIS.Geoprocessor;
using ESRI.ArcGIS.DataSourcesRaster;
using System.IO;
using System.Xml;
using ESRI.ArcGIS.DataSourcesFile;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;
namespace ESRI.ArcGIS.SpatialAnalystTools
{
    public class CreateSignatures : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order: input bands, sample data, output signature file, covariance option, sample
        /// field.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;


        public CreateSignatures()
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2 through the setters after the array exists; slots 3 and 4 remain
        /// null.
        /// </summary>
        public CreateSignatures(object in_raster_bands, 
                  object in_sample_data, 
                  object out_signature_file)
        {
            m_gpParameters = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster_bands = in_raster_bands;
            this.in_sample_data = in_sample_data;
            this.out_signature_file = out_signature_file;
        }

        public object in_raster_bands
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

        public object in_sample_data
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

        public object out_signature_file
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

        public string compute_covariance
        {
            get{return m_gpParameters[3] as string;}
            set{m_gpParameters[3] = value;}
        }

        /// <summary>
        /// Typed as object, so a field name string or any other value is stored unchanged and
        /// unchecked.
        /// </summary>
        public object sample_field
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

        public string ToolboxDirectory
        {
            get{ return m_ToolboxDirectory; }
            // Overwrites the value resolved by the constructor; nothing here checks the new path
            // against the file system.
            set{ m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get{ return "Spatial Analyst Tools.tbx";}
        }

        public string ToolName
        {
            get{ return "CreateSignatures";}
        }

        public string Alias
        {
            get{ return "sa";}
        }

        public object[] ParameterInfo
        {
            get{ return m_gpParameters;}
        }

        #region PROTECTED METHODS
        private string ResolveDirectory()
        {
            //--Get the default tbx technique. And then if a config file is available
            //--check for any updated locations.
            string sDirectory = "[SYSTEMTOOLBOXLOCATION]";
            
            string configFileLocation = Assembly.GetExecutingAssembly().Location + ".config";
						
            if (new FileInfo(configFileLocation).Exists)
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(configFileLocation);
                // SelectSingleNode returns only the first match, so a second toolbox element in
                // the file is ignored.
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if(node != null)
                {
                    sDirectory = node.Attributes["directory"].Value;
                }
            }
            return sDirectory;
        }
        #endregion
    }
} 
