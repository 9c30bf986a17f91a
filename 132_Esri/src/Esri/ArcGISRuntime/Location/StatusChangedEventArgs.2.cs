using System;

namespace Esri.ArcGISRuntime.Location
{
	/// <summary>
	/// Defines location data source tart or stop event arguments.
	/// </summary>
	public sealed class StatusChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Creates a new instance of the StatusChangedEventArgs class with a specified start or stop state.
		/// </summary>
		internal StatusChangedEventArgs(bool isStarted)
		{
			IsStarted = isStarted;
		}

		/// <summary>
		/// The new status.
		/// </summary>
		public bool IsStarted
		{
			get;
			private set;
		}
	}
}
