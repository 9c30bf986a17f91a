using CoreGraphics;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.UI;

namespace Esri.ArcGISRuntime.UI.Controls
{
	/// <summary>
	/// Defines the attributes for map touch events.
	/// </summary>
	internal class GeoViewManipulationInputEventArgs : GeoViewInputEventArgs	{

		internal GeoViewManipulationInputEventArgs(CGPoint position, MapPoint location, DeviceIndependentPointingDevice device, double scale = 0.0, double rotation = 0.0, bool isFlick = false, DeviceIndependentPointingDevice flickDevice = null)
			: base(position, location, device)
		{
			Scale = scale;
			Rotation = rotation;
			IsFlick = isFlick;
			// Device holds the flick's touch source, not the constructor's device argument, which
			// the base class drops. It is null for any event that is not a flick.
			Device = flickDevice;
		}
	
		/// <summary>
		/// Scale for flick and zoom gestures.
		/// </summary>
		/// <returns>Scale for flick and zoom gestures.</returns>
		/// <value>Scale for flick and zoom gestures.</value>
		internal double Scale
		{
			get;
			private set;
		}

		/// <summary>
		/// Rotation amount for rotating gestures.
		/// </summary>
		/// <returns>Rotation amount for rotating gestures.</returns>
		/// <value>Rotation amount for rotating gestures.</value>
		internal double Rotation
		{
			get;
			private set;
		}

		/// <summary>
		/// Is a flick gesture.
		/// </summary>
		/// <returns>True if flick gesture, false otherwise.</returns>
		/// <value>True if flick gesture, false otherwise.</value>
		internal bool IsFlick
		{
			get;
			private set;
		}


		internal DeviceIndependentPointingDevice Device
		{
			get;
			private set;
		}
	} // GeoViewManipulationInputEventArgs
} // Esri.ArcGISRuntime.UI.Controls
