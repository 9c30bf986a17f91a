/*
 * Declares a two-member enum, 0 and 1, whose Guid attribute identifies it to COM interop.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroConnectionType enum

	[System.Runtime.InteropServices.Guid("20664808-FF2A-7853-BCD2-67454E67BCAF")]
	public enum esriBelvatroConnectionType
	{
		esriBelvatroMinimizeLabels = 0,
		esriBelvatroUnambiguous = 1
	}

	#endregion
}
