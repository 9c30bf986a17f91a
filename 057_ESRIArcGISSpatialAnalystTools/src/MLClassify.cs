/*
 * Wraps the MLClassify tool of the sa toolbox as an IGPProcess. Seven positional object slots hold
 * its arguments, including an optional second output for confidence. The three-argument
 * constructor fills the bands, the signature file and the classified output. The reject fraction,
 * the a priori settings and the confidence raster stay null until assigned. The toolbox directory
 * is resolved once per instance and can be replaced through ToolboxDirectory.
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
    public class MLClassify : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order: input bands, signature file, classified output, reject fraction, a priori
        /// option, a priori file, confidence output.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;


        public MLClassify()
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Fills slots 0 to 2 through the setters; slots 3 to 6 remain null.
        /// </summary>
        public MLClassify(object in_raster_bands, 
                  object in_signature_file, 
                  object out_classified_raster)
        {
            m_gpParameters = new object[7];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_raster_bands = in_raster_bands;
            this.in_signature_file = in_signature_file;
            this.out_classified_raster = out_classified_raster;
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

        public object in_signature_file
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

        public object out_classified_raster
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

        public string reject_fraction
        {
            // Held as a string rather than a number, so the caller passes the fraction as text; an
            // unset slot reads as null.
            get{return m_gpParameters[3] as string;}
            set{m_gpParameters[3] = value;}
        }

        public string a_priori_probabilities
        {
            get{return m_gpParameters[4] as string;}
            set{m_gpParameters[4] = value;}
        }

        public object in_a_priori_file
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

        /// <summary>
        /// Last slot, index 6; leaving it null keeps the array length at seven with an empty final
        /// entry.
        /// </summary>
        public object out_confidence_raster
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
            get{ return m_ToolboxDirectory; }
            set{ m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get{ return "Spatial Analyst Tools.tbx";}
        }

        public string ToolName
        {
            get{ return "MLClassify";}
        }

        public string Alias
        {
            get{ return "sa";}
        }

        public object[] ParameterInfo
        {
            // Returns the live seven-element array, so its length never changes and writes through
            // it reach the typed properties.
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
                // With the resolver cleared, the load does not fetch external DTDs or entities
                // that the config file references.
                doc.XmlResolver = null;
                doc.Load(configFileLocation);
                XmlNode node = doc.SelectSingleNode("configuration/toolbox");
                if(node != null)
                {
                    // Only the first toolbox element counts, and it must carry a directory
                    // attribute or this dereference throws.
                    sDirectory = node.Attributes["directory"].Value;
                }
            }
            return sDirectory;
        }
        #endregion
    }
} 
