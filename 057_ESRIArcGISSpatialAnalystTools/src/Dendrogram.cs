/*
 * Wraps the Dendrogram tool of the sa toolbox as an IGPProcess. Four positional object slots hold
 * its arguments, and properties read and write them by fixed index. The two-argument constructor
 * sets the signature input and the dendrogram output. The distance option and the line width stay
 * null until assigned. The toolbox directory is resolved from the default or a config file
 * whenever an instance is built.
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
    public class Dendrogram : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Slot order: input signature file, output dendrogram file, distance calculation option,
        /// line width.
        /// </summary>
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;


        public Dendrogram()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        /// <summary>
        /// Slots 2 and 3 stay null, so reading line_width right after this constructor throws.
        /// </summary>
        public Dendrogram(object in_signature_file, 
                  object out_dendrogram_file)
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_signature_file = in_signature_file;
            this.out_dendrogram_file = out_dendrogram_file;
        }

        public object in_signature_file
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

        public object out_dendrogram_file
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

        public string distance_calculation
        {
            get{return m_gpParameters[2] as string;}
            set{m_gpParameters[2] = value;}
        }

        public int line_width
        {
            // The unboxing cast needs a boxed int. A null slot throws NullReferenceException, and
            // another numeric type stored through ParameterInfo throws InvalidCastException.
            get{return (int)m_gpParameters[3];}
            set{m_gpParameters[3] = value;}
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
            get{ return "Dendrogram";}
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
                // Malformed XML throws here. Because both constructors call this method,
                // construction fails with that exception.
                doc.Load(configFileLocation);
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
