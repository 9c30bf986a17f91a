namespace ESRI.ArcGIS.ADF.IMS.Display.AcetateElement
{
	/// <summary>An enum listing the possible North Arrow styles that can be drawn.</summary>
	public enum NorthArrowStyle
	{
		/// <summary>Style 1</summary>
		Style1 = 0, 
		/// <summary>Style 2</summary>
		Style2 = 1, 
		/// <summary>Style 3</summary>
		Style3 = 2, 
		/// <summary>Style 4</summary>
		Style4 = 3, 
		/// <summary>Style 5</summary>
		Style5 = 4, 
		/// <summary>Style 6</summary>
		Style6 = 5
	}
}
