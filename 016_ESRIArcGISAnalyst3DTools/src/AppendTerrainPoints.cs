/*
 * Gathers the five arguments for the toolbox tool named AppendTerrainPoints and stores them by
 * position in an object array. The typed properties map to fixed slots: 0 is the terrain, 1 the
 * terrain feature class name, 2 the point features, 3 the optional polygon or extent, and 4 the
 * derived output. IGPProcess members report the constant tool name, toolbox file and alias. They
 * also report a directory, read at construction from the assembly's config file when that file is
 * present.
 */
using System.IO;
using System.Xml;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class AppendTerrainPoints : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string   m_ToolboxDirectory;

        /// <summary>
        /// Class constructor for AppendTerrainPoints tool
        /// </summary>
        public AppendTerrainPoints()
        {
            m_gpParameters  = new object[5];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// This overload leaves polygon_features_or_extent and derived_out_terrain null.
        /// </summary>
        public AppendTerrainPoints(object in_terrain, string terrain_feature_class, object in_point_features)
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
            // Returns null rather than throwing when slot 1 is unset or holds a non-string.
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
            get {return "AppendTerrainPoints";}
        }

        public string Alias
        {
            get {return "3d";}
        }

        public object[] ParameterInfo
        {
            get {return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string sToolboxPath = "[SYSTEMTOOLBOXLOCATION]";
            // Location is the loaded assembly's file path, so an assembly Tools.dll is paired with
            // Tools.dll.config in the same folder.
            string assemblyLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(assemblyLocation);
            // Without that file the method skips XML parsing and returns the literal default. A
            // file that is present but malformed makes Load throw, and the exception leaves the
            // constructor.
            if (fi.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.Load(assemblyLocation);
                XmlNode nodeToolboxPath = config.SelectSingleNode("configuration/toolbox");
                if (nodeToolboxPath != null)
                    sToolboxPath = nodeToolboxPath.Attributes["directory"].Value;
            }
            return sToolboxPath;
        }
    }
}
