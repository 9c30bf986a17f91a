/*
 * Describes an interpolate-shape step with nine positional parameters: a surface, an input feature
 * class and an output feature class, then six optional settings. The three-argument constructor
 * fills slots 0 to 2 and leaves the rest null. Typed properties box numbers and strings into the
 * shared array, which ParameterInfo returns as is. The toolbox directory comes from an optional
 * config file read during construction.
 */
using ESRI.ArcGIS.Geoprocessor;

namespace ESRI.ArcGIS.Analyst3DTools
{
    public class InterpolateShape : ESRI.ArcGIS.Geoprocessor.IGPProcess
    {
        /// <summary>
        /// Index order here is the order of ParameterInfo; moving a property to another index
        /// changes which value lands in which position.
        /// </summary>
        private object[] m_gpParameters;
        public InterpolateShape()
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
        }
        public InterpolateShape(object in_surface, object in_feature_class, object out_feature_class)
        {
            m_gpParameters = new object[9];
            m_ToolboxDirectory = ResolveDirectory();
            this.in_surface = in_surface;
            this.in_feature_class = in_feature_class;
            this.out_feature_class = out_feature_class;
        }
        public object in_surface
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
        public object in_feature_class
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
        public object out_feature_class
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
        /// <summary>
        /// The double-typed getters for slots 3, 4 and 7 unbox directly, so they throw
        /// NullReferenceException until their setter or ParameterInfo has put a boxed double there.
        /// </summary>
        public double sample_distance
        {
            get { return (double)m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
        public double z_factor
        {
            get { return (double)m_gpParameters[4]; }
            set { m_gpParameters[4] = value; }
        }
        /// <summary>
        /// The string-typed getters for slots 5, 6 and 8 use as, so an unset slot or a non-string
        /// value yields null instead of throwing.
        /// </summary>
        public string method
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }
        public string vertices_only
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }
        public double pyramid_level_resolution
        {
            get { return (double)m_gpParameters[7]; }
            set { m_gpParameters[7] = value; }
        }
        public string preserve_features
        {
            get { return m_gpParameters[8] as string; }
            set { m_gpParameters[8] = value; }
        }
        #region IGPProcess Members

        /// <summary>
        /// Set once by each constructor from ResolveDirectory, and afterwards only through the
        /// public setter.
        /// </summary>
        private string m_ToolboxDirectory;

        public string ToolboxDirectory
        {
            get { return m_ToolboxDirectory; }
            set { m_ToolboxDirectory = value; }
        }

        public string ToolboxName
        {
            get { return "3D Analyst Tools.tbx"; }
        }

        public string ToolName
        {
            // ToolName, ToolboxName and Alias are constants; only ToolboxDirectory varies per
            // instance.
            get { return "InterpolateShape"; }
        }

        public string Alias
        {
            get { return "3d"; }
        }
        #region Methods
        /// <summary>
        /// get the parameters of the tool
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }
        #endregion
        #endregion
        #region ResolveDirectory
        private string ResolveDirectory()
        {
            // Returned unchanged when there is no config file, or when the file lacks a
            // configuration/toolbox node.
            string pathRoot = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configFile).Exists)
            {
                System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(configFile);
                System.Xml.XmlNode node = xmlDocument.SelectSingleNode("configuration/toolbox");
                if (node != null)
                    pathRoot = node.Attributes["directory"].Value;
            }
            return pathRoot;
        }
        #endregion
    }

}
