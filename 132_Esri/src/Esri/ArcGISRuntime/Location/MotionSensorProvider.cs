/*
 * Base for per-platform motion sensor sources. Subclasses override the Start and Stop pairs and
 * push converted readings through the protected Raise methods, which wrap each reading in
 * MotionSensorData and fire the matching event. Without an override, every Start and Stop method
 * throws NotSupportedException.
 */
namespace Esri.ArcGISRuntime.Location;

internal abstract class MotionSensorProvider
{
    /// <summary>
    /// One sample on three axes, whose units depend on the sensor that produced it.
    /// </summary>
    internal struct MotionSensorData
    {
        public DateTimeOffset Timestamp;
        public double X;
        public double Y;
        public double Z;
    }

    internal event EventHandler<MotionSensorData>? ReceivedAccelerometerData;
    internal event EventHandler<MotionSensorData>? ReceivedGyroscopeData;
    internal event EventHandler<MotionSensorData>? ReceivedMagnetometerData;

    protected void RaiseAccelerometerData(double x, double y, double z)
    {
        // Timestamp is taken when the event is raised, not from the sensor reading, and with no
        // subscribers the sample is dropped.
        ReceivedAccelerometerData?.Invoke(this, new MotionSensorData { Timestamp = DateTimeOffset.UtcNow, X = x, Y = y, Z = z });
    }

    protected void RaiseGyroscopeData(double x, double y, double z)
    {
        ReceivedGyroscopeData?.Invoke(this, new MotionSensorData { Timestamp = DateTimeOffset.UtcNow, X = x, Y = y, Z = z });
    }

    protected void RaiseMagnetometerData(double x, double y, double z)
    {
        ReceivedMagnetometerData?.Invoke(this, new MotionSensorData { Timestamp = DateTimeOffset.UtcNow, X = x, Y = y, Z = z });
    }

    public virtual void StartAccelerometer()
    {
        throw new NotSupportedException();
    }

    public virtual void StopAccelerometer()
    {
        throw new NotSupportedException();
    }

    public virtual void StartGyroscope()
    {
        throw new NotSupportedException();
    }

    public virtual void StopGyroscope()
    {
        throw new NotSupportedException();
    }

    public virtual void StartMagnetometer()
    {
        throw new NotSupportedException();
    }

    public virtual void StopMagnetometer()
    {
        throw new NotSupportedException();
    }
}
