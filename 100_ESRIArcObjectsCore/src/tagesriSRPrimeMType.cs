/*
 * Maps prime meridian names to fixed, distinct integer codes. Declaration order isn't numeric
 * order, and casting an unlisted int gives an unnamed value rather than an error.
 */
namespace ESRI.ArcObjects.Core
{
	public enum tagesriSRPrimeMType
	{
		esriSRPrimeM_Greenwich = 8901,
		esriSRPrimeM_Athens = 8912,
		esriSRPrimeM_Bern = 8907,
		esriSRPrimeM_Bogota = 8904,
		esriSRPrimeM_Brussels = 8910,
		esriSRPrimeM_Ferro = 8909,
		esriSRPrimeM_Jakarta = 8908,
		esriSRPrimeM_Lisbon = 8902,
		esriSRPrimeM_Madrid = 8905,
		esriSRPrimeM_Oslo = 8913,
		esriSRPrimeM_Paris = 8903,
		esriSRPrimeM_Rome = 8906,
		esriSRPrimeM_Stockholm = 8911
	};
}
