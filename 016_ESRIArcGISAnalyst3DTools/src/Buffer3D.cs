/*
 * Packs six arguments for the toolbox tool named Buffer3D into a positional object array that its
 * typed properties and ParameterInfo share. Reference-typed properties pass values through
 * unchanged, string properties read back with as, and buffer_quality unboxes an int from its slot.
 * The constant ToolName, ToolboxName and Alias, plus a directory resolved when the object is
 * built, tell an IGPProcess consumer where the tool lives.
 */
using System.IO;
using System.Xml;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class Buffer3D : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string   m_ToolboxDirectory;

        /// <summary>
        /// Class constructor for Buffer3D tool
        /// </summary>
        public Buffer3D()
        {
            m_gpParameters  = new object[6];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Only slots 0 to 2 are filled; the joint type, quality and tolerance stay null.
        /// </summary>
        public Buffer3D(object in_features, object out_feature_class, object buffer_distance_or_field)
        {
            m_gpParameters  = new object[6]  ;
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_features = in_features;
            this.out_feature_class = out_feature_class;
            this.buffer_distance_or_field = buffer_distance_or_field;
        }
         public object in_features
        {
            get { return m_gpParameters[0];}
            set  {m_gpParameters[0] = value;}
        }

        public object out_feature_class
        {
            get { return m_gpParameters[1];}
            set  {m_gpParameters[1] = value;}
        }

        public object buffer_distance_or_field
        {
            get { return m_gpParameters[2];}
            set  {m_gpParameters[2] = value;}
        }

        public string buffer_joint_type
        {
            get {return m_gpParameters[3] as string; }
            set {m_gpParameters[3]  = value; }
        }

        public int buffer_quality
        {
            // Reading before a value is stored throws NullReferenceException, because it unboxes
            // null. A boxed value of another type, such as a long written through ParameterInfo,
            // throws InvalidCastException.
            get {return (int) m_gpParameters[4]; }
            set {m_gpParameters[4]  = value; }
        }

        public object simplification_tolerance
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
            get {return "Buffer3D";}
        }

        public string Alias
        {
            get {return "3d";}
        }

        public object[] ParameterInfo
        {
            // Properties write through to this array, so after ParameterInfo[4] = 5, reading
            // buffer_quality gives 5.
            get {return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            // Returned unchanged when there is no config file or no configuration/toolbox element.
            string sToolboxPath = "[SYSTEMTOOLBOXLOCATION]";
            string assemblyLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(assemblyLocation);
            if (fi.Exists)
            {
                XmlDocument config = new XmlDocument();
                config.Load(assemblyLocation);
                // The path starts at the document root, so the toolbox element must sit directly
                // under a root element named configuration.
                XmlNode nodeToolboxPath = config.SelectSingleNode("configuration/toolbox");
                if (nodeToolboxPath != null)
                    sToolboxPath = nodeToolboxPath.Attributes["directory"].Value;
            }
            return sToolboxPath;
        }
    }
}
