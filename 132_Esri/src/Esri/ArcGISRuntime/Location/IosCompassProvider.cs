/*
 * Reports compass changes from the device magnetometer: Start sends each reading, converted with
 * ToUint16 and cast to int, to OnCompassChanged; Stop stops the magnetometer.
 */
using UIKit;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Location;

namespace Esri.ArcGISRuntime.Location
{
	internal sealed class IosCompassProvider : CompassProvider
	{
		public IosCompassProvider()
		{
		}

		public override bool SupportsCompass
		{
			get { return Device.Magnetometer.Available; }
		}

		public override void Start()
		{
			Device.Magnetometer.Start(m => OnCompassChanged((int)m.ToUint16()));
		}

		public override void Stop()
		{
			Device.Magnetometer.Stop();
		}
	}
}
