using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.Web.Display.Swatch
{
	/// <summary>
	/// This is a collection of Swatch objects. It includes an optional property for 
	/// LayerID, which can be set depending upon context.
	/// </summary>
	[Serializable]
	public class SwatchCollection : List<Swatch>
	{
		/// <summary>
		/// This defaults to an empty string rather than null, so a collection that is not tied to a
		/// layer has an empty LayerID.
		/// </summary>
		private string layerID = string.Empty;
		/// <summary>
		/// This is an optional property that defines which layer this collection applies to. 
		/// </summary>
		public string LayerID
		{
			get
			{
				return layerID;
			}
			set
			{
				layerID = value;
			}
		}
	}
}
