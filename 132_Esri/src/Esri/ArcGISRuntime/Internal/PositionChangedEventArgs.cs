using System;

namespace Esri.ArcGISRuntime.Internal
{
	/// <summary>
	/// Defines position change event arguments.
	/// </summary>
	internal class PositionChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Creates a new instance of the PositionChangedEventArgs class with a position.
		/// </summary>
		public PositionChangedEventArgs(Geoposition position, bool isLastKnown = false)
		{
			Position = position;
			IsLastKnown = isLastKnown;
		}

		/// <summary>
		/// The new position.
		/// </summary>
		public Geoposition Position
		{
			get;
			private set;
		}

		/// <summary>
		/// Whether the position is the last known one.
		/// </summary>
		public bool IsLastKnown
		{
			get;
			private set;
		}
	}
}
