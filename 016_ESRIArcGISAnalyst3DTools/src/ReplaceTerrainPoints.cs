/*
 * Collects five arguments for the toolbox tool named ReplaceTerrainPoints in a positional object
 * array. The slots are the terrain, the terrain feature class name, the point features, an
 * optional polygon or extent, and the derived output. Each property maps to one fixed slot, and
 * ParameterInfo returns the array itself. The IGPProcess members report constant names plus a
 * directory resolved from an optional assembly config file at construction.
 */
using System.IO;
using System.Xml;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class ReplaceTerrainPoints : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string   m_ToolboxDirectory;

        /// <summary>
        /// Class constructor for ReplaceTerrainPoints tool
        /// </summary>
        public ReplaceTerrainPoints()
        {
            m_gpParameters  = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Slots 3 and 4 stay null with this overload.
        /// </summary>
        public ReplaceTerrainPoints(object in_terrain, string terrain_feature_class, object in_point_features)
        {
            m_gpParameters  = new object[5]  ;
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_terrain = in_terrain;
            this.terrain_feature_class = terrain_feature_class;
            this.in_point_features = in_point_features;
        }
         public object in_terrain
        {
            get { return m_gpParameters[0];}
            set  {m_gpParameters[0] = value;}
        }

        public string terrain_feature_class
        {
            // as returns null for an empty slot or a non-string value.
            get {return m_gpParameters[1] as string; }
            set {m_gpParameters[1]  = value; }
        }

        public object in_point_features
        {
            get { return m_gpParameters[2];}
            set  {m_gpParameters[2] = value;}
        }

        public object polygon_features_or_extent
        {
            get { return m_gpParameters[3];}
            set  {m_gpParameters[3] = value;}
        }

        public object derived_out_terrain
        {
            get { return m_gpParameters[4];}
            set  {m_gpParameters[4] = value;}
        }

        public string ToolboxDirectory
        {
            get {return m_ToolboxDirectory; }
            set {m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "3D Analyst Tools.tbx";}
        }

        public string ToolName
        {
            get {return "ReplaceTerrainPoints";}
        }

        public string Alias
        {
            get {return "3d";}
        }

        public object[] ParameterInfo
        {
            // The properties see edits made through this array: ParameterInfo[1] = "pts" makes
            // terrain_feature_class return "pts".
            get {return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string sToolboxPath = "[SYSTEMTOOLBOXLOCATION]";
            // Tools.dll gives Tools.dll.config in the same folder.
            string assemblyLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(assemblyLocation);
            if (fi.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.Load(assemblyLocation);
                XmlNode nodeToolboxPath = config.SelectSingleNode("configuration/toolbox");
                // A missing directory attribute throws on the next line; only a missing element
                // falls back to the default.
                if (nodeToolboxPath != null)
                    sToolboxPath = nodeToolboxPath.Attributes["directory"].Value;
            }
            return sToolboxPath;
        }
    }
}
