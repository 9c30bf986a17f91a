/*
 * Declares a three-member enum with explicit values 0 to 2, where 0 is the Auto member and so the
 * value of any zero-initialized field.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriBelvatroKeyNumberHorizontalAlignment enum

	[System.Runtime.InteropServices.Guid("55DED058-AAE4-D331-66E4-801AE39B0B86")]
	public enum esriBelvatroKeyNumberHorizontalAlignment
	{
		esriBelvatroKeyNumberHorizontalAlignmentAuto = 0,
		esriBelvatroKeyNumberHorizontalAlignmentLeft = 1,
		esriBelvatroKeyNumberHorizontalAlignmentRight = 2
	}

	#endregion
}
