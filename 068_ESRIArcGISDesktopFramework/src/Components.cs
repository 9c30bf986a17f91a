namespace ESRI.ArcGIS.Desktop.Framework
{
	/// <summary>
        /// Components class that handles the initialization and cleanup 
        /// (if any) of the UI components. In most cases it does not do
        /// anything, but it is implemented for completeness.
	/// </summary>
	public sealed class Components
	{
		/// <summary>
		/// INTERNAL USE ONLY
		/// Constructor that creates an instance of the components class
		/// </summary>
		internal Components() { }
	}
}
