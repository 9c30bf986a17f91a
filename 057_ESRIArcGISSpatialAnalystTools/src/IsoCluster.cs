/*
 * Wraps the IsoCluster tool of the sa toolbox as an IGPProcess. Six positional object slots hold
 * its arguments. Four of the slots are int properties that box on set and unbox on get. The
 * three-argument constructor fills the inputs, the output signature file and the class count. The
 * toolbox directory is resolved at construction from a default or a config file.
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
    public class IsoCluster : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order: input bands, output signature file, class count, iteration count, minimum
        /// class size, sample interval.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;


        public IsoCluster()
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// number_classes arrives as an int, so slot 2 is boxed and readable afterwards.
        /// number_iterations, min_class_size and sample_interval still throw on read until they are
        /// set.
        /// </summary>
        public IsoCluster(object in_raster_bands, 
                  object out_signature_file, 
                  int number_classes)
        {
            m_gpParameters = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster_bands = in_raster_bands;
            this.out_signature_file = out_signature_file;
            this.number_classes = number_classes;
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

        public object out_signature_file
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

        public int number_classes
        {
            // Unboxes the slot; a value stored through the setter, for example 10, reads back as
            // 10, while an unset slot throws NullReferenceException.
            get{return (int)m_gpParameters[2];}
            set{m_gpParameters[2] = value;}
        }

        public int number_iterations
        {
            get{return (int)m_gpParameters[3];}
            set{m_gpParameters[3] = value;}
        }

        public int min_class_size
        {
            get{return (int)m_gpParameters[4];}
            set{m_gpParameters[4] = value;}
        }

        public int sample_interval
        {
            get{return (int)m_gpParameters[5];}
            set{m_gpParameters[5] = value;}
        }

        public string ToolboxDirectory
        {
            get{ return m_ToolboxDirectory; }
            set{ m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get{ return "Spatial Analyst Tools.tbx";}
        }

        public string ToolName
        {
            get{ return "IsoCluster";}
        }

        public string Alias
        {
            get{ return "sa";}
        }

        public object[] ParameterInfo
        {
            // Returns the array itself, so a value other than a boxed int written at indexes 2 to
            // 5 makes the matching getter throw InvalidCastException.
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
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if(node != null)
                {
                    // Reads the directory attribute of the first toolbox element; a missing
                    // attribute makes this line throw out of the constructor.
                    sDirectory = node.Attributes["directory"].Value;
                }
            }
            return sDirectory;
        }
        #endregion
    }
} 
