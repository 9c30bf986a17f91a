using System;

namespace Esri.ArcGISRuntime.UI
{
	/// <summary>
	/// Defines draw status change event arguments.
	/// </summary>
	public sealed class DrawStatusChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Creates a new instance of the DrawStatusChangedEventArgs class with a specified draw status.
		/// </summary>
		internal DrawStatusChangedEventArgs(DrawStatus status)
		{
			Status = status;
		}

		/// <summary>
		/// Draw status.
		/// </summary>
		public DrawStatus Status
		{
			get;
			private set;
		}
	}
}
