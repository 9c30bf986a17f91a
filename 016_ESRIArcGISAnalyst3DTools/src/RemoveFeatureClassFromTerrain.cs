/*
 * Stores three arguments for the toolbox tool named RemoveFeatureClassFromTerrain in an object
 * array: the terrain at slot 0, the feature class name as a string at slot 1 and the derived
 * output at slot 2. The properties and ParameterInfo share this array. The IGPProcess members add
 * constant names and a directory resolved at construction.
 */
using System.IO;
using System.Xml;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class RemoveFeatureClassFromTerrain : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string   m_ToolboxDirectory;

        /// <summary>
        /// Class constructor for RemoveFeatureClassFromTerrain tool
        /// </summary>
        public RemoveFeatureClassFromTerrain()
        {
            m_gpParameters  = new object[3];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Sets slots 0 and 1; derived_out_terrain stays null.
        /// </summary>
        public RemoveFeatureClassFromTerrain(object in_terrain, string feature_class)
        {
            m_gpParameters  = new object[3]  ;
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
            // A non-string stored through ParameterInfo reads back as null here rather than
            // throwing.
            get {return m_gpParameters[1] as string; }
            set {m_gpParameters[1]  = value; }
        }

        public object derived_out_terrain
        {
            get { return m_gpParameters[2];}
            set  {m_gpParameters[2] = value;}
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
            get {return "RemoveFeatureClassFromTerrain";}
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
            // Kept when the config file or its configuration/toolbox element is absent.
            string sToolboxPath = "[SYSTEMTOOLBOXLOCATION]";
            string assemblyLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(assemblyLocation);
            if (fi.Exists)
            {
                XmlDocument config = new XmlDocument();
                // Load throws on malformed XML, and the exception escapes the constructor.
                config.Load(assemblyLocation);
                XmlNode nodeToolboxPath = config.SelectSingleNode("configuration/toolbox");
                // The null check guards only the element; a missing directory attribute throws on
                // the next line.
                if (nodeToolboxPath != null)
                    sToolboxPath = nodeToolboxPath.Attributes["directory"].Value;
            }
            return sToolboxPath;
        }
    }
}
