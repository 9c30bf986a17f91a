/*
 * Stores six arguments for the toolbox tool named ChangeTerrainResolutionBounds in a positional
 * object array that the typed properties and ParameterInfo share. Slots 2 and 3 hold boxed doubles
 * for the lower and upper resolution, slots 1 and 4 hold strings, and slots 0 and 5 take any
 * object. The constant ToolName, ToolboxName and Alias and a directory resolved at construction
 * complete the IGPProcess members.
 */
using System.IO;
using System.Xml;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class ChangeTerrainResolutionBounds : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string   m_ToolboxDirectory;

        /// <summary>
        /// Class constructor for ChangeTerrainResolutionBounds tool
        /// </summary>
        public ChangeTerrainResolutionBounds()
        {
            m_gpParameters  = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Sets slots 0 and 1; both resolution getters throw if they are read before being
        /// assigned.
        /// </summary>
        public ChangeTerrainResolutionBounds(object in_terrain, string feature_class)
        {
            m_gpParameters  = new object[6]  ;
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_terrain = in_terrain;
            this.feature_class = feature_class;
        }
         public object in_terrain
        {
            get { return m_gpParameters[0];}
            set  {m_gpParameters[0] = value;}
        }

        public string feature_class
        {
            get {return m_gpParameters[1] as string; }
            set {m_gpParameters[1]  = value; }
        }

        public double lower_pyramid_resolution
        {
            // The cast unboxes exactly a double. An int such as 10 placed directly in the array
            // fails here, while assigning 10 through the setter stores 10.0.
            get {return (double) m_gpParameters[2]; }
            set {m_gpParameters[2]  = value; }
        }

        public double upper_pyramid_resolution
        {
            get {return (double) m_gpParameters[3]; }
            set {m_gpParameters[3]  = value; }
        }

        public string overview
        {
            // Null for an unset slot or a non-string value.
            get {return m_gpParameters[4] as string; }
            set {m_gpParameters[4]  = value; }
        }

        public object derived_out_terrain
        {
            get { return m_gpParameters[5];}
            set  {m_gpParameters[5] = value;}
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
            get {return "ChangeTerrainResolutionBounds";}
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
            string assemblyLocation = Assembly.GetExecutingAssembly().Location + ".config";
            // For an assembly file Tools.dll, this checks for Tools.dll.config in the same folder.
            FileInfo fi = new FileInfo(assemblyLocation);
            if (fi.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.Load(assemblyLocation);
                XmlNode nodeToolboxPath = config.SelectSingleNode("configuration/toolbox");
                // The null test only covers a missing element; a missing directory attribute still
                // throws.
                if (nodeToolboxPath != null)
                    sToolboxPath = nodeToolboxPath.Attributes["directory"].Value;
            }
            return sToolboxPath;
        }
    }
}
