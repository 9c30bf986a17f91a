/*
 * Wraps the GeodeticDensify tool as an IGPProcess with a four-slot positional argument array. The
 * three-argument constructor fills input features, output feature class and geodetic type;
 * distance is optional and is set through its property. ParameterInfo gives the geoprocessor the
 * array, and the toolbox directory and name properties let it locate the tool. The directory is
 * read from the assembly's .config file at construction.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
	public class GeodeticDensify : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		/// <summary>
		/// Slots: 0 in_features, 1 out_feature_class, 2 geodetic_type, 3 distance.
		/// </summary>
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		public GeodeticDensify()
		{
			m_gpParameters = new object[4];
			m_ToolboxDirectory = ResolveDirectory();
		}
		
		/// <summary>
		/// Leaves distance null unless assigned afterwards.
		/// </summary>
		public GeodeticDensify(object in_features, object out_feature_class, string geodetic_type)
		{
			m_gpParameters = new object[4];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_features = in_features;
			this.out_feature_class = out_feature_class;
			this.geodetic_type = geodetic_type;
		}
		
		public object in_features
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}
		
		public object out_feature_class
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}
		
		public string geodetic_type
		{
			// Unset, or holding a non-string value, reads back as null rather than throwing.
			get { return m_gpParameters[2] as string; }
			set { m_gpParameters[2] = value; }
		}
		
		/// <summary>
		/// Kept as object, so a number or a text value with units both pass through untouched.
		/// </summary>
		public object distance
		{
			get { return m_gpParameters[3]; }
			set { m_gpParameters[3] = value; }
		}
		
		public string ToolboxDirectory
		{
			get { return m_ToolboxDirectory; }
			set { m_ToolboxDirectory = value; }
		}
		
		public string ToolboxName
		{
			get { return "Data Management Tools.tbx";}
		}
		
		public string ToolName
		{
			get
			{
			  return "GeodeticDensify";
			}
		}
		
		public string Alias
		{
			get
			{
			  return "management";
			}
		}

        /// <summary>
        /// Returns the same array the properties use, not a copy.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Uses "[SYSTEMTOOLBOXLOCATION]" unless "&lt;assembly path&gt;.config" exists and contains
        /// configuration/toolbox, whose directory attribute then wins. The lookup repeats for each
        /// instance.
        /// </summary>
        private static string ResolveDirectory()
        {
            string result = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configFile).Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // A null resolver stops external DTDs and entities in the config from being
                // fetched.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                System.Xml.XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    // Throws when the element has no directory attribute, because the indexer
                    // returns null.
                    result = toolboxNode.Attributes["directory"].Value;
                }
            }
            return result;
        }
}
}
