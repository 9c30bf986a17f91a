/*
 * Lists the result types an Arcade expression can be declared to return, with Automatic as 0.
 */
namespace Esri.ArcGISRuntime
{
	public enum ArcadeExpressionReturnType
	{
		Automatic = 0,
		Number = 1,
		String = 2,
		Dictionary = 3,
		Any = 4,
		Boolean = 5,
		Date = 6,
		DateOnly = 7,
		TimeOnly = 8,
		TimestampOffset = 9
	}
}
