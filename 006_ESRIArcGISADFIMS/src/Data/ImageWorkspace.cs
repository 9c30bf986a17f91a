// Written from its callers.
using System;

namespace ESRI.ArcGIS.ADF.IMS.Data
{
	/// <summary>
	/// A workspace referring to a directory of images.
	/// </summary>
	[Serializable]
	public class ImageWorkspace : ESRI.ArcGIS.ADF.IMS.Data.Workspace
	{
		private string directory = string.Empty;

		public ImageWorkspace()
		{
		}

		public ImageWorkspace(string name, string directory)
		{
			this.Name = name;
			this.directory = directory;
		}

		/// <summary>
		/// The directory holding the images.
		/// </summary>
		public string Directory
		{
			get { return directory; }
			set { directory = value; }
		}

		public override object Clone()
		{
			return MemberwiseClone();
		}
	}
}
