// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Data
{
	/// <summary>
	/// A workspace referring to a directory of shapefiles.
	/// </summary>
	[Serializable]
	public class ShapeWorkspace : ESRI.ArcGIS.ADF.IMS.Data.Workspace
	{
		private string directory = string.Empty;
		private string codePage = null;
		private string geoIndexDir = null;
		private bool shared = false;

		public ShapeWorkspace()
		{
		}

		public ShapeWorkspace(string name, string directory)
		{
			this.Name = name;
			this.directory = directory;
		}

		/// <summary>
		/// The directory holding the shapefiles.
		/// </summary>
		public string Directory
		{
			get { return directory; }
			set { directory = value; }
		}

		/// <summary>
		/// The code page of the attribute files; null when not given.
		/// </summary>
		public string CodePage
		{
			get { return codePage; }
			set { codePage = value; }
		}

		/// <summary>
		/// The directory spatial indexes are written to; the data directory unless set.
		/// </summary>
		public string GeoIndexDir
		{
			get { return geoIndexDir == null ? directory : geoIndexDir; }
			set { geoIndexDir = value; }
		}

		/// <summary>
		/// Whether the workspace is shared between services.
		/// </summary>
		public bool Shared
		{
			get { return shared; }
			set { shared = value; }
		}

		public override object Clone()
		{
			return MemberwiseClone();
		}
	}
}
