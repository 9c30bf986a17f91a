/*
 * Adds four parameter codes whose values don't collide with those in tagesriSRParameterType.
 */
namespace ESRI.ArcObjects.Core
{
	public enum tagesriSRParameter2Type
	{
		esriSRParameter_XScale = 100037,
		esriSRParameter_YScale = 100038,
		esriSRParameter_PseudoStandardParallel1 = 100027,
		esriSRParameter_XYPlaneRotation = 100039,
	};
}
