/*
 * Declares a four-member enum, 0 to 3, where each even value has a NoFlip counterpart one higher,
 * such as Curved 2 and CurvedNoFlip 3.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroGraticuleAlignmentType enum

	[System.Runtime.InteropServices.Guid("EFF43519-F3E1-BC53-A33F-633EFA14BCCE")]
	public enum esriBelvatroGraticuleAlignmentType
	{
		esriBelvatroGAStraight = 0,
		esriBelvatroGAStraightNoFlip = 1,
		esriBelvatroGACurved = 2,
		esriBelvatroGACurvedNoFlip = 3
	}

	#endregion
}
