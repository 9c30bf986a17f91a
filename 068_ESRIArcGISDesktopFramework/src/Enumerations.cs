#pragma warning disable 1591

namespace ESRI.ArcGIS.Desktop.Framework 
{
	/// <summary>
	/// The pre-defined color schemes.
	/// </summary>
	public enum ColorScheme 
	{
        Blue = 0,
		Aqua = 1,
		Black = 2,
		Silver = 3,
	}

	/// <summary>
	/// One of the StatusPane enumerations - used to indicate which side of the StatusBarContainerControl to add the widget to.
	/// </summary>
	public enum StatusPane 
	{
		/// <summary>
		/// These values are explicit and not in numeric order, so each member keeps its number even
		/// if the list is reordered.
		/// </summary>
		ActiveView = 2,
		Custom = 3,
		ActiveTool = 1,
		Shared = 0,
	}

	/// <summary>
	/// The type of view group - see the <see cref="ViewGroup"/> class
	/// </summary>
	public enum ViewGroupStyle 
	{
		/// <summary>
		/// Vertical is 0, so an unset ViewGroupStyle defaults to Vertical.
		/// </summary>
		Horizontal = 1,
		Vertical = 0,
	}
}
#pragma warning restore 1591
