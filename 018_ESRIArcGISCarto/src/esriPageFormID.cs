/*
 * Declares a fourteen-member enum, 0 to 13: Letter to E take 0 to 5, A5 to A0 take 6 to 11, then
 * CUSTOM is 12 and SameAsPrinter 13.
 */
namespace ESRI.ArcGIS.Carto
{
	
	#region  esriPageFormID enum

	[System.Runtime.InteropServices.Guid("21080CB1-56F8-11D2-917D-0000F87808EE")]
	public enum esriPageFormID
	{
		esriPageFormLetter = 0,
		esriPageFormLegal = 1,
		esriPageFormTabloid = 2,
		esriPageFormC = 3,
		esriPageFormD = 4,
		esriPageFormE = 5,
		esriPageFormA5 = 6,
		esriPageFormA4 = 7,
		esriPageFormA3 = 8,
		esriPageFormA2 = 9,
		esriPageFormA1 = 10,
		esriPageFormA0 = 11,
		esriPageFormCUSTOM = 12,
		esriPageFormSameAsPrinter = 13
	}

	#endregion
}
