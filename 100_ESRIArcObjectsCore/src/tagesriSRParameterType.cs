/*
 * Names the main set of spatial reference parameter codes as int values. The other parameter enums
 * here fill gaps in this numbering without reusing any of its values.
 */
namespace ESRI.ArcObjects.Core
{
	public enum tagesriSRParameterType
	{
		esriSRParameter_FalseEasting = 100001,
		esriSRParameter_FalseNorthing = 100002,
		esriSRParameter_ScaleFactor = 100003,
		esriSRParameter_Azimuth = 100004,
		/// <summary>
		/// Values come in blocks, 100001-100004, 100010-100014, 100020-100026 and 100040-100047.
		/// The gaps are 100005 in tagesriSRParameter3Type and 100027 and 100037-100039 in
		/// tagesriSRParameter2Type.
		/// </summary>
		esriSRParameter_CentralMeridian = 100010,
		esriSRParameter_LongitudeOfOrigin = 100011,
		esriSRParameter_LongitudeOfCenter = 100012,
		esriSRParameter_LongitudeOf1st = 100013,
		esriSRParameter_LongitudeOf2nd = 100014,
		esriSRParameter_CentralParallel = 100020,
		esriSRParameter_LatitudeOfOrigin = 100021,
		esriSRParameter_LatitudeOfCenter = 100022,
		/// <summary>
		/// Declaration order differs from numeric order here: StandardParallel1 and 2 come before
		/// LatitudeOf1st and 2nd despite higher values, so member order can't stand in for value
		/// order.
		/// </summary>
		esriSRParameter_StandardParallel1 = 100025,
		esriSRParameter_StandardParallel2 = 100026,
		esriSRParameter_LatitudeOf1st = 100023,
		esriSRParameter_LatitudeOf2nd = 100024,
		esriSRParameter_XAxisTranslation = 100040,
		esriSRParameter_YAxisTranslation = 100041,
		esriSRParameter_ZAxisTranslation = 100042,
		esriSRParameter_XAxisRotation = 100043,
		esriSRParameter_YAxisRotation = 100044,
		esriSRParameter_ZAxisRotation = 100045,
		esriSRParameter_ScaleDifference = 100046,
		esriSRParameter_NameDataset = 100047
	};
}
