/*
 * Packs the arguments of the CollapseRoadDetail geoprocessing tool into a four-slot object array
 * that ParameterInfo exposes and the properties index by fixed position. The toolbox directory is
 * worked out once in each constructor, either from the assembly's ".config" file or as a fixed
 * default, and callers may overwrite it afterwards through ToolboxDirectory.
 */
using System.Reflection;
using System.Xml;
using System.IO;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.CartographyTools
{
    public class CollapseRoadDetail : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string m_ToolboxDirectory;

        public CollapseRoadDetail()
        {
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();
        }

        public CollapseRoadDetail(object in_features, object collapse_distance, object output_feature_class)
        {
            // The allocation must come before the three property assignments below, since each
            // setter writes into the array.
            m_gpParameters = new object[4];
            m_ToolboxDirectory = ResolveDirectory();

            this.in_features = in_features;
            this.collapse_distance = collapse_distance;
            this.output_feature_class = output_feature_class;
        }

        public object in_features
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }

        public object collapse_distance
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }

        public object output_feature_class
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }

        /// <summary>
        /// Neither constructor sets slot 3, so it stays null unless a caller assigns it here or
        /// through ParameterInfo.
        /// </summary>
        public object locking_field
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }

        /// <summary>
        /// Gets or sets the fully qualified path of the toolbox where this tool resides. 
        /// </summary>
        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "Cartography Tools.tbx"; }
        }

        public string ToolName
        {
            get { return "CollapseRoadDetail"; } 
        }

        public string Alias
        {
            get
            {
                return "cartography";
            }
        }

        public object[] ParameterInfo
        {
             get { return m_gpParameters; }
        }

        private string ResolveDirectory() 
        {
            string directory = "[SYSTEMTOOLBOXLOCATION]";
            string assemblyPath = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo info = new FileInfo(assemblyPath); 
            if (info.Exists)
            {
                XmlDocument doc = new XmlDocument();
                // Clearing the resolver stops Load from fetching any external resources that the
                // config file refers to.
                doc.XmlResolver = null;
                doc.Load(assemblyPath);
                XmlNode n = doc.SelectSingleNode("configuration/toolbox"); 
                // The toolbox element must carry a directory attribute; without one the indexer
                // gives null, reading Value throws, and the exception escapes from the
                // constructor.
                if (n != null)
                    directory = n.Attributes["directory"].Value;
            }       
            return directory;
        }
    }
}
