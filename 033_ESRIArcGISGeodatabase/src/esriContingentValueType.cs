/*
 * Four contingent value kinds; Any starts at 1, so Null is 2, CodedValue 3 and Range 4.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	public enum esriContingentValueType
	{
		esriCVTAny = 1,
		esriCVTNull,
		esriCVTCodedValue,
		esriCVTRange
	}
}
