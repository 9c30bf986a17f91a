/*
 * Declares a five-member enum, 0 to 4, where 0 chooses the best justification and values 1 to 4
 * name constraints on it.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroStackingJustification enum

	[System.Runtime.InteropServices.Guid("20664808-0AE0-11EE-9183-FFC0234AC6A5")]
	public enum esriBelvatroStackingJustification
	{
		esriBelvatroChooseBestJustification = 0,
		esriBelvatroConstrainJustificationLeftOrRight = 1,
		esriBelvatroConstrainJustificationLeft = 2,
		esriBelvatroConstrainJustificationRight = 3,
		esriBelvatroConstrainJustificationCenter = 4
	}

	#endregion
}
