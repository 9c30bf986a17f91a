/*
 * Adds one parameter code, 100005, which no other parameter enum here uses.
 */
namespace ESRI.ArcObjects.Core
{
	public enum tagesriSRParameter3Type
	{
		esriSRParameter_Height = 100005
	};
}
