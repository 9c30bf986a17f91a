/*
 * Gathers the nine parameters of the MakeLasDatasetLayer geoprocessing tool in one object array,
 * with a fixed index per property. It also names the toolbox, tool and alias for IGPProcess. The
 * constructor with arguments sets the LAS dataset input and output layer at indexes 0 and 1. Class
 * codes, return values, the four flag filters and surface constraints at indexes 2 to 8 stay null
 * until assigned. Construction also resolves the toolbox directory from an optional config file
 * beside the assembly.
 */
using System.Reflection;
using System.Xml;

namespace ESRI.ArcGIS.DataManagementTools
{
	public class MakeLasDatasetLayer : ESRI.ArcGIS.Geoprocessor.IGPProcess
	{
		#region Private Members
		
		/// <summary>
		/// Indexes run from 0 to 8. Adding a parameter means growing both new object[9]
		/// allocations.
		/// </summary>
		private object[] m_gpParameters;
		private string m_ToolboxDirectory;
		
		#endregion
		
		#region Constructors

        /// <summary>
		/// Creates a new instance of MakeLasDatasetLayer.
		/// </summary>
		public MakeLasDatasetLayer()
		{
			m_gpParameters = new object[9];		
			m_ToolboxDirectory = ResolveDirectory();
		}
        /// <summary>
		/// Initializes a new instance of MakeLasDatasetLayer.
		/// </summary>
		public MakeLasDatasetLayer(object in_las_dataset, object out_layer) 			
		{
			m_gpParameters = new object[9];

			m_ToolboxDirectory = ResolveDirectory(); 
			this.in_las_dataset = in_las_dataset;
			this.out_layer = out_layer;
		}
		
		#endregion
		
		#region Select Public Members
		

		public object in_las_dataset
        {
            get { return m_gpParameters[0]; }
            set { m_gpParameters[0] = value; }
        }
		
		public object out_layer
        {
            get { return m_gpParameters[1]; }
            set { m_gpParameters[1] = value; }
        }
		
		/// <summary>
		/// Typed as object, so any value the caller supplies is stored as given, with no
		/// conversion.
		/// </summary>
		public object class_code
        {
            get { return m_gpParameters[2]; }
            set { m_gpParameters[2] = value; }
        }
		
		public object return_values
        {
            get { return m_gpParameters[3]; }
            set { m_gpParameters[3] = value; }
        }
		
		/// <summary>
		/// The four flag properties at indexes 4 to 7 share one pattern: string in, string out.
		/// Each reads null when unset or when its slot holds a non-string.
		/// </summary>
		public string no_flag
        {
            get { return m_gpParameters[4] as string; }
            set { m_gpParameters[4] = value; }
        }
		
		public string synthetic
        {
            get { return m_gpParameters[5] as string; }
            set { m_gpParameters[5] = value; }
        }
		
		public string keypoint
        {
            get { return m_gpParameters[6] as string; }
            set { m_gpParameters[6] = value; }
        }
		
		public string withheld
        {
            get { return m_gpParameters[7] as string; }
            set { m_gpParameters[7] = value; }
        }
		
		/// <summary>
		/// As the last slot, index 8, this fixes the array length at nine.
		/// </summary>
		public object surface_constraints
        {
            get { return m_gpParameters[8]; }
            set { m_gpParameters[8] = value; }
        }

		public string ToolboxDirectory
		{
			get { return m_ToolboxDirectory; }
			set	{ m_ToolboxDirectory = value; }
		}

		#endregion
		
		#region Access Members
		
        /// <summary>
		/// Name of the toolbox that contains this tool.
		/// </summary>
		public string ToolboxName
		{
			get { return "Data Management Tools.tbx"; }
		}
        /// <summary>
		/// Name of the tool for ArcGIS.
		/// </summary>
		public string ToolName
		{ 
			get { return "MakeLasDatasetLayer"; }
		}
		/// <summary>
		/// The alias for this tool.
		/// </summary>
		public string Alias
		{
			get { return "management"; }
		}
		
        /// <summary>
		/// Returns the parameters used to create an instance of this tool.
		/// </summary>
		public object[] ParameterInfo
		{
			// Returns the backing array, not a copy, so it always reflects the latest property
			// writes.
			get { return m_gpParameters; }
		}
		
		#endregion
		
		private string ResolveDirectory()
		{
			string directory = "[SYSTEMTOOLBOXLOCATION]";
			
			//Get config file location...
			string config = System.Reflection.Assembly.GetExecutingAssembly().Location + ".config";

			if (new System.IO.FileInfo(config).Exists)
			{
			  XmlDocument doc = new XmlDocument();
			  // Setting XmlResolver to null stops Load from resolving external DTDs or entity
			  // references in the config.
			  doc.XmlResolver = null;
			  doc.Load(config);

				XmlNode node = doc.SelectSingleNode("configuration/toolbox");
				// The null check covers a config without the toolbox element, in which case the
				// result stays at the default token.
				if (node != null)
					directory = node.Attributes["directory"].Value;
			}

			return directory;
		}		
		
	}
}
