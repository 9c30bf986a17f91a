/*
 * Holds a single count limit, sixteen, rather than an identifying code.
 */
namespace ESRI.ArcObjects.Core
{
	public enum tagesriSRLimitsEnum
	{
		esriSR_MaxParameterCount	= 16
	};

}
