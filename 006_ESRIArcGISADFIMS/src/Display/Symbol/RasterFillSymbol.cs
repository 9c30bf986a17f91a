using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Symbol
{
	/// <summary>
	/// Represents a fill symbol that has a raster image
	/// to fill polygons.
	/// </summary>
	[Serializable]
	public class RasterFillSymbol : FillSymbol
	{
		/// <summary>
		/// Both paths start out empty rather than null.
		/// </summary>
		private string image = string.Empty;
		private string url = string.Empty;
			
		/// <summary>
		/// Initializes an instance of RasterFillSymbol
		/// </summary>
		public RasterFillSymbol(){}

		/// <summary>
		/// Initializes an instance of RasterFillSymbol
		/// </summary>
		/// <param name="image">A valid path or URL to a valid image</param>
		/// <param name="url">What URL will be called when this symbol is clicked</param>
		public RasterFillSymbol(string image, string url)
		{
			// Neither the image nor the url is checked, so null or empty values are stored as
			// given.
			this.image = image;
			this.url = url;
		}

		#region public properties

		/// <summary>
		/// Gets or sets a valid path or URL to a valid image
		/// </summary>
		/// <remarks>
		/// Verify that your ArcIMS service's environment contains the pathway to the image.  The path can be local or URL.
		/// </remarks>
		public string Image
		{
			get{ return image;}
			set
			{
				isChanged = true;
				image = value;
			}
		}

		/// <summary>
		/// Gets or sets the URL that will be called when this symbol is clicked
		/// </summary>
		public string Url
		{
			get{ return url;}
			set
			{
				isChanged = true;
				url = value;
			}
		}

		#endregion

		#region IClonable Members
		
		/// <summary>
		/// Deep copy of this object
		/// </summary>
		/// <returns>object</returns>
		public override object Clone()
		{
			// A shallow copy gives a full copy here, because strings cannot be changed.
			return MemberwiseClone();
		}
		#endregion
	}
}
