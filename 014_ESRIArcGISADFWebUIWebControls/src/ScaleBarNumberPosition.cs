using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
	/// <summary>
	/// Scale Bar Number Position
	/// </summary>
	[Serializable]
	public enum ScaleBarNumberPosition
	{
		/// <summary>
		/// Display above scalebar.
		/// </summary>
		Above,
		/// <summary>
		/// Display below scalebar.
		/// </summary>
		Below
	}
}
