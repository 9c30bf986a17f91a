/*
 * Adapts the Windows Runtime accelerometer, gyrometer and magnetometer to the shared motion sensor
 * events. Each Start method takes the default device, throws NotSupportedException when none
 * exists, sets its reporting rate and subscribes a handler. Each handler converts the reading and
 * hands it to the matching Raise method of the base class. Stop methods unsubscribe and drop the
 * device, so a later Start fetches it again.
 */
using Windows.Devices.Sensors;

namespace Esri.ArcGISRuntime.Location;

internal sealed class WinRTMotionSensorProvider : MotionSensorProvider
{
    /// <summary>
    /// Accelerometer readings arrive in g, and multiplying by this value gives meters per second
    /// squared with the sign inverted, e.g. a reading of 1.0 g becomes -9.81.
    /// </summary>
    private const double EarthGravity = -9.81;
    /// <summary>
    /// Gyrometer angular velocity arrives in degrees per second, e.g. 90 degrees per second times
    /// this factor is about 1.571 radians per second.
    /// </summary>
    private const double DegreesToRadians = 0.01745329;

    private Accelerometer? _accelerometer;
    private Gyrometer? _gyrometer;
    private Magnetometer? _magnetometer;

    public override void StartAccelerometer()
    {
        _accelerometer = Accelerometer.GetDefault(AccelerometerReadingType.Standard);
        if (_accelerometer is null)
        {
            throw new NotSupportedException("The device does not have an accelerometer.");
        }

        // Report interval is in milliseconds and asks for 5 ms unless the device cannot report
        // that fast, e.g. a minimum interval of 16 ms gives 16.
        _accelerometer.ReportInterval = Math.Max(5, _accelerometer.MinimumReportInterval);
        _accelerometer.ReportLatency = 5;
        _accelerometer.ReadingChanged += Accelerometer_ReadingChanged;
    }

    private void Accelerometer_ReadingChanged(Accelerometer sender, AccelerometerReadingChangedEventArgs args)
    {
        RaiseAccelerometerData(
            args.Reading.AccelerationX * EarthGravity,
            args.Reading.AccelerationY * EarthGravity,
            args.Reading.AccelerationZ * EarthGravity);
    }

    public override void StartGyroscope()
    {
        _gyrometer = Gyrometer.GetDefault();
        if (_gyrometer is null)
        {
            throw new NotSupportedException("The device does not have a gyroscope.");
        }

        _gyrometer.ReportInterval = Math.Max(5, _gyrometer.MinimumReportInterval);
        _gyrometer.ReportLatency = 5;
        _gyrometer.ReadingChanged += Gyrometer_ReadingChanged;
    }

    private void Gyrometer_ReadingChanged(Gyrometer sender, GyrometerReadingChangedEventArgs args)
    {
        RaiseGyroscopeData(
            args.Reading.AngularVelocityX * DegreesToRadians,
            args.Reading.AngularVelocityY * DegreesToRadians,
            args.Reading.AngularVelocityZ * DegreesToRadians);
    }

    public override void StartMagnetometer()
    {
        _magnetometer = Magnetometer.GetDefault();
        if (_magnetometer is null)
        {
            throw new NotSupportedException("The device does not have a magnetometer.");
        }

        _magnetometer.ReportInterval = Math.Max(5, _magnetometer.MinimumReportInterval);
        _magnetometer.ReportLatency = 5;
        _magnetometer.ReadingChanged += Magnetometer_ReadingChanged;
    }

    private void Magnetometer_ReadingChanged(Magnetometer sender, MagnetometerReadingChangedEventArgs args)
    {
        // Magnetic field values are passed on without conversion, in the microteslas the sensor
        // reports.
        RaiseMagnetometerData(
            args.Reading.MagneticFieldX,
            args.Reading.MagneticFieldY,
            args.Reading.MagneticFieldZ);
    }

    public override void StopAccelerometer()
    {
        // Stopping a sensor that was never started, or stopping it twice, does nothing.
        if (_accelerometer is not null)
        {
            _accelerometer.ReadingChanged -= Accelerometer_ReadingChanged;
            _accelerometer.ReportInterval = 0;
            _accelerometer = null;
        }
    }

    public override void StopGyroscope()
    {
        if (_gyrometer is not null)
        {
            _gyrometer.ReadingChanged -= Gyrometer_ReadingChanged;
            _gyrometer.ReportInterval = 0;
            _gyrometer = null;
        }
    }

    public override void StopMagnetometer()
    {
        if (_magnetometer is not null)
        {
            _magnetometer.ReadingChanged -= Magnetometer_ReadingChanged;
            _magnetometer.ReportInterval = 0;
            _magnetometer = null;
        }
    }
}
