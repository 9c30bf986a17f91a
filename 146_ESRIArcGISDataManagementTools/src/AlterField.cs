/*
 * Wraps the AlterField tool as an IGPProcess through a nine-slot positional argument array. Only
 * in_table and field can be supplied at construction; the rest are assigned through properties
 * before the object goes to a geoprocessor. The geoprocessor reads the array through ParameterInfo
 * and locates the tool through the toolbox directory and name properties. The directory comes from
 * the assembly's .config file when one exists.
 */
namespace ESRI.ArcGIS.DataManagementTools
{
	public class AlterField : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		/// <summary>
		/// Slots: 0 in_table, 1 field, 2 new_field_name, 3 new_field_alias, 4 field_type, 5
		/// field_length, 6 field_is_nullable, 7 clear_field_alias, 8 out_table. Unset slots hold
		/// null.
		/// </summary>
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		public AlterField()
		{
			m_gpParameters = new object[9];
			m_ToolboxDirectory = ResolveDirectory();
		}
		
		public AlterField(object in_table, object field)
		{
			m_gpParameters = new object[9];
			m_ToolboxDirectory = ResolveDirectory();
			this.in_table = in_table;
			this.field = field;
		}
		
		public object in_table
		{
			get { return m_gpParameters[0]; }
			set { m_gpParameters[0] = value; }
		}
		
		public object field
		{
			get { return m_gpParameters[1]; }
			set { m_gpParameters[1] = value; }
		}
		
		public string new_field_name
		{
			// Reads back null both when the slot is unset and when it was filled with a non-string
			// through ParameterInfo.
			get { return m_gpParameters[2] as string; }
			set { m_gpParameters[2] = value; }
		}
		
		public string new_field_alias
		{
			get { return m_gpParameters[3] as string; }
			set { m_gpParameters[3] = value; }
		}
		
		public string field_type
		{
			get { return m_gpParameters[4] as string; }
			set { m_gpParameters[4] = value; }
		}
		
		public int field_length
		{
			// Unboxes the slot directly, so reading this before it is set throws on the null slot.
			// If the slot holds anything but a boxed int, the cast throws InvalidCastException.
			get { return (int) m_gpParameters[5]; }
			set { m_gpParameters[5] = value; }
		}
		
		public string field_is_nullable
		{
			get { return m_gpParameters[6] as string; }
			set { m_gpParameters[6] = value; }
		}
		
		public string clear_field_alias
		{
			get { return m_gpParameters[7] as string; }
			set { m_gpParameters[7] = value; }
		}
		
		public object out_table
		{
			get { return m_gpParameters[8]; }
			set { m_gpParameters[8] = value; }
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
			  return "AlterField";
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
        /// Returns the backing array itself, not a copy.
        /// </summary>
        public object[] ParameterInfo
        {
            get { return m_gpParameters; }
        }

        /// <summary>
        /// Without "&lt;assembly path&gt;.config", or without a configuration/toolbox element in
        /// it, the result is the literal "[SYSTEMTOOLBOXLOCATION]".
        /// </summary>
        private static string ResolveDirectory()
        {
            string result = "[SYSTEMTOOLBOXLOCATION]";
            string configFile = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";
            if (new System.IO.FileInfo(configFile).Exists)
            {
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                // A null resolver keeps the load from pulling in external DTDs or entities.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(configFile);
                System.Xml.XmlNode toolboxNode = xmlDoc.SelectSingleNode("configuration/toolbox");
                if (toolboxNode != null)
                {
                    // Assumes the element has a directory attribute; a missing one makes the
                    // indexer return null and the Value read throw.
                    result = toolboxNode.Attributes["directory"].Value;
                }
            }
            return result;
        }
}
}
