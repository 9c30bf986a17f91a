namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
	/// <summary>
	/// Auto upload frequency time unit
	/// </summary>
	public enum AutoUploadTimeUnit
	{
		/// <summary>
		/// Minutes
		/// </summary>
		Minutes,
		/// <summary>
		/// Hours
		/// </summary>
		Hours
	}
}
