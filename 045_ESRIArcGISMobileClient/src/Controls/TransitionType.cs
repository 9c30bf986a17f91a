namespace ESRI.ArcGIS.Mobile.Client.Controls
{
	/// <summary>
	/// The transition type
	/// </summary>
	public enum TransitionType
	{
    /// <summary>
    /// No transition
    /// </summary>
    None,

		/// <summary>
		/// Fades one page to another
		/// </summary>
		Fade
	}
}
