/*
 * Packages eight arguments for the toolbox tool named LasDatasetToTin in a positional object array
 * that its typed properties and ParameterInfo both use. Slots 0 and 1 take any object. The
 * thinning type, thinning method and clip setting are strings, and the thinning value, max nodes
 * and z factor are boxed doubles. The constant ToolName, ToolboxName and Alias plus a directory
 * resolved from an optional config file make up the rest of the IGPProcess members.
 */
using System.IO;
using System.Xml;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class LasDatasetToTin : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string   m_ToolboxDirectory;

        /// <summary>
        /// Class constructor for LasDatasetToTin tool
        /// </summary>
        public LasDatasetToTin()
        {
            m_gpParameters  = new object[8];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Sets the input and output only; the three double properties throw on read until they are
        /// assigned.
        /// </summary>
        public LasDatasetToTin(object in_las_dataset, object out_tin)
        {
            m_gpParameters  = new object[8]  ;
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_las_dataset = in_las_dataset;
            this.out_tin = out_tin;
        }
         public object in_las_dataset
        {
            get { return m_gpParameters[0];}
            set  {m_gpParameters[0] = value;}
        }

        public object out_tin
        {
            get { return m_gpParameters[1];}
            set  {m_gpParameters[1] = value;}
        }

        public string thinning_type
        {
            get {return m_gpParameters[2] as string; }
            set {m_gpParameters[2]  = value; }
        }

        public string thinning_method
        {
            get {return m_gpParameters[3] as string; }
            set {m_gpParameters[3]  = value; }
        }

        public double thinning_value
        {
            get {return (double) m_gpParameters[4]; }
            set {m_gpParameters[4]  = value; }
        }

        public double max_nodes
        {
            // This slot is unboxed as a double, so an int such as 100000 written through
            // ParameterInfo throws InvalidCastException here. Assigning 100000 through the setter
            // stores 100000.0 instead.
            get {return (double) m_gpParameters[5]; }
            set {m_gpParameters[5]  = value; }
        }

        public double z_factor
        {
            get {return (double) m_gpParameters[6]; }
            set {m_gpParameters[6]  = value; }
        }

        public string clip_to_extent
        {
            // Null when unset; the as cast never throws.
            get {return m_gpParameters[7] as string; }
            set {m_gpParameters[7]  = value; }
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
            get {return "LasDatasetToTin";}
        }

        public string Alias
        {
            get {return "3d";}
        }

        public object[] ParameterInfo
        {
            // Returns the backing array itself, so its length of 8 and its slot order match the
            // properties.
            get {return m_gpParameters; }
        }

        private string ResolveDirectory()
        {
            string sToolboxPath = "[SYSTEMTOOLBOXLOCATION]";
            string assemblyLocation = Assembly.GetExecutingAssembly().Location + ".config";
            FileInfo fi = new FileInfo(assemblyLocation);
            if (fi.Exists)
            {
                XmlDocument config = new XmlDocument();
                // A malformed config file makes Load throw, and the exception leaves the
                // constructor.
                config.Load(assemblyLocation);
                XmlNode nodeToolboxPath = config.SelectSingleNode("configuration/toolbox");
                if (nodeToolboxPath != null)
                    sToolboxPath = nodeToolboxPath.Attributes["directory"].Value;
            }
            return sToolboxPath;
        }
    }
}
