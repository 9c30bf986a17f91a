using System;
using CoreGraphics;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.UI;

namespace Esri.ArcGISRuntime.UI.Controls
{
	/// <summary>
	/// Defines the attributes for map touch events.
	/// </summary>
	public class GeoViewInputEventArgs : EventArgs
	{
		/// <summary>
		/// Creates a new instance of the GeoViewInputEventArgs class with the specified device and point location.
		/// </summary>
		internal GeoViewInputEventArgs(CGPoint position, MapPoint location, DeviceIndependentPointingDevice device)
		{
			Position = position;
			Location = location;
		}

		internal DeviceIndependentPointingDevice.DeviceType DeviceType
		{
			get;
			private set;
		}

		internal int PointerID
		{
			get;
			private set;
		}

		internal double PointerCount
		{
			get;
			private set;
		}

		/// <summary>
		/// Screen point (x,y) location of user event.
		/// </summary>
		/// <returns>Screen point (x,y) location of user event.</returns>
		/// <value>Screen point (x,y) location of user event.</value>
		public CGPoint Position
		{
			get;
			private set;
		}

		/// <summary>
		/// Returns the current map location of user event.
		/// </summary>
		/// <returns>Current map location of user event.</returns>
		/// <value>Current map location of user event.</value>
		public MapPoint Location
		{
			get;
			private set;
		}

		/// <summary>
		/// Sets a value indicating if the event was handled.
		/// </summary>
		/// <value>True if event was handled, false otherwise.</value>
		public bool Handled
		{
			get;
			set;
		}
	}
}
