/*
 * Units of measure, with Imperial as 0 and Metric as 1.
 */
namespace Esri.ArcGISRuntime
{
	public enum UnitSystem
	{
		Imperial = 0,
		Metric = 1
	}
}
