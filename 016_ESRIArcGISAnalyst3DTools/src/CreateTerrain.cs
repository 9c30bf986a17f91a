/*
 * Builds the argument list for the toolbox tool named CreateTerrain as a ten-slot object array.
 * Typed properties cover the feature dataset, name, spacing, overview size, keyword, pyramid and
 * thinning options, and the derived output. Getters for int and double slots unbox directly, while
 * string getters use as and tolerate empty slots. ParameterInfo returns the same array. The
 * remaining IGPProcess members return constant names and a directory read from an optional
 * assembly config file when the object is constructed.
 */
using System.IO;
using System.Xml;
using System.Reflection;

using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{ 
    public class CreateTerrain : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        private object[] m_gpParameters;
        private string   m_ToolboxDirectory;

        /// <summary>
        /// Class constructor for CreateTerrain tool
        /// </summary>
        public CreateTerrain()
        {
            m_gpParameters  = new object[10];
            m_ToolboxDirectory = ResolveDirectory();
        }
        /// <summary>
        /// Fills slots 0 to 2 and leaves the other seven null, so max_overview_size and
        /// secondary_thinning_threshold cannot be read until they are set.
        /// </summary>
        public CreateTerrain(object in_feature_dataset, string out_terrain_name, double average_point_spacing)
        {
            m_gpParameters  = new object[10]  ;
            m_ToolboxDirectory = ResolveDirectory();
            
            this.in_feature_dataset = in_feature_dataset;
            this.out_terrain_name = out_terrain_name;
            this.average_point_spacing = average_point_spacing;
        }
         public object in_feature_dataset
        {
            get { return m_gpParameters[0];}
            set  {m_gpParameters[0] = value;}
        }

        public string out_terrain_name
        {
            get {return m_gpParameters[1] as string; }
            set {m_gpParameters[1]  = value; }
        }

        public double average_point_spacing
        {
            // Assigning 1.5 stores a boxed 1.5 and this getter reads it back; an unset slot throws
            // NullReferenceException.
            get {return (double) m_gpParameters[2]; }
            set {m_gpParameters[2]  = value; }
        }

        public int max_overview_size
        {
            // Needs a boxed int; a long or double placed in slot 3 through ParameterInfo throws
            // InvalidCastException.
            get {return (int) m_gpParameters[3]; }
            set {m_gpParameters[3]  = value; }
        }

        public string config_keyword
        {
            get {return m_gpParameters[4] as string; }
            set {m_gpParameters[4]  = value; }
        }

        public string pyramid_type
        {
            get {return m_gpParameters[5] as string; }
            set {m_gpParameters[5]  = value; }
        }

        public string windowsize_method
        {
            get {return m_gpParameters[6] as string; }
            set {m_gpParameters[6]  = value; }
        }

        public string secondary_thinning_method
        {
            get {return m_gpParameters[7] as string; }
            set {m_gpParameters[7]  = value; }
        }

        public double secondary_thinning_threshold
        {
            get {return (double) m_gpParameters[8]; }
            set {m_gpParameters[8]  = value; }
        }

        public object derived_out_terrain
        {
            get { return m_gpParameters[9];}
            set  {m_gpParameters[9] = value;}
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
            get {return "CreateTerrain";}
        }

        public string Alias
        {
            get {return "3d";}
        }

        public object[] ParameterInfo
        {
            // Positions in this array follow the slot numbers the properties use, 0 through 9, so
            // a slot index has to match in a property's getter and setter.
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
                config.Load(assemblyLocation);
                // Only the first toolbox element directly under configuration is used.
                XmlNode nodeToolboxPath = config.SelectSingleNode("configuration/toolbox");
                if (nodeToolboxPath != null)
                    sToolboxPath = nodeToolboxPath.Attributes["directory"].Value;
            }
            return sToolboxPath;
        }
    }
}
