/*
 * Wraps Android's SensorManager so that accelerometer, gyroscope and magnetometer readings reach
 * the base class as x, y, z triples. A single listener object is shared by every sensor. The
 * constructor wires its SensorChanged event to OnSensorChanged once, and that method dispatches
 * each reading by sensor type. Each Start method looks up the device's default sensor, throws when
 * it is absent, and registers the shared listener for it. The matching Stop unregisters the
 * listener using the sensor that its Start stored.
 */
using Android.Content;
using Android.Hardware;
using Android.Runtime;
using System;

namespace Esri.ArcGISRuntime.Location
{
    internal sealed class AndroidMotionSensorProvider : MotionSensorProvider
    {
        // Sampling period for sensor data updates (microseconds).
        private const Int32 SENSOR_DELAY = 5000;

        // Maximum report latency (microseconds).
        private const Int32 MAX_REPORT_LATENCY = 5000;

        // Lightweight event listener.
        private class SensorCallbackImpl : Java.Lang.Object, ISensorEventListener
        {
            #region ISensorEventListener

            /// <summary>
            /// Accuracy changes are ignored; only readings are forwarded.
            /// </summary>
            public void OnAccuracyChanged(Sensor sensor, SensorStatus accuracy)
            {
            }

            /// <summary>
            /// Forwards the Java callback to the managed event; with no subscriber the call does
            /// nothing.
            /// </summary>
            public void OnSensorChanged(SensorEvent e) => SensorChanged?.Invoke(this, e);

            #endregion ISensorEventListener

            // Notify a new sensor event has occurred.
            public event EventHandler<SensorEvent> SensorChanged;
        }

        // Main SensorManager for the device.
        private readonly SensorManager mSensorManager;

        // Private instance of our SensorEventListener handler.
        private readonly SensorCallbackImpl _sensorCallback;

        // Sensors...
        private Sensor mAccelerometer;

        private Sensor mGyroscope;
        private Sensor mMagnetometer;

        /// <summary>
        /// When context is null, mSensorManager stays null, so every Start method gets a null
        /// sensor through the null-conditional and throws NotSupportedException.
        /// </summary>
        internal AndroidMotionSensorProvider(Context context)
        {
            mSensorManager = context?.GetSystemService(Context.SensorService)
                .JavaCast<SensorManager>();
            _sensorCallback = new SensorCallbackImpl();
            // Subscribed once here, so repeated Start calls do not add duplicate handlers.
            _sensorCallback.SensorChanged += OnSensorChanged;
        }

        // Start accelerometer motion/acceleration updates.
        public override void StartAccelerometer()
        {
            mAccelerometer = mSensorManager?.GetDefaultSensor(SensorType.Accelerometer);
            if (mAccelerometer == null)
            {
                throw new NotSupportedException("The device does not have an accelerometer.");
            }

            // The same listener instance serves all three sensors. The 5000 µs sampling period is
            // about 200 readings per second, and the 5000 µs latency lets the system hold readings
            // for at most that long before delivering them.
            mSensorManager?.RegisterListener(_sensorCallback, mAccelerometer, (SensorDelay)SENSOR_DELAY, MAX_REPORT_LATENCY);
        }

        // Start gyroscope motion/rotation updates.
        public override void StartGyroscope()
        {
            mGyroscope = mSensorManager?.GetDefaultSensor(SensorType.Gyroscope);
            if (mGyroscope == null)
            {
                throw new NotSupportedException("The device does not have a gyroscope.");
            }

            // Re-registering the shared listener adds this sensor alongside any already
            // registered.
            mSensorManager?.RegisterListener(_sensorCallback, mGyroscope, (SensorDelay)SENSOR_DELAY, MAX_REPORT_LATENCY);
        }

        // Start magnetometer motion/magnetic field updates.
        public override void StartMagnetometer()
        {
            mMagnetometer = mSensorManager?.GetDefaultSensor(SensorType.MagneticField);
            if (mMagnetometer == null)
            {
                throw new NotSupportedException("The device does not have a magnetometer.");
            }

            mSensorManager?.RegisterListener(_sensorCallback, mMagnetometer, (SensorDelay)SENSOR_DELAY, MAX_REPORT_LATENCY);
        }

        // Stop accelerometer motion/acceleration updates.
        public override void StopAccelerometer() => mSensorManager?.UnregisterListener(_sensorCallback, mAccelerometer);

        // Stop gyroscope motion/rotation updates.
        public override void StopGyroscope() => mSensorManager?.UnregisterListener(_sensorCallback, mGyroscope);

        // Stop magnetometer motion/magnetic field updates.
        public override void StopMagnetometer() => mSensorManager?.UnregisterListener(_sensorCallback, mMagnetometer);

        // Handle onSensorChanged events from the motion sensors, triggering events to notify interested parties.
        private void OnSensorChanged(Object sender, SensorEvent e)
        {
            // Events without a value array are dropped before the first three values are read.
            if (e?.Values == null)
            {
                return;
            }

            // Get sensor readings.
            float x = e.Values[0], y = e.Values[1], z = e.Values[2];

            // Readings from any other sensor type fall through the switch and are ignored.
            switch (e.Sensor.Type)
            {
                // Notify updates for sensors as they're updated...
                case SensorType.Accelerometer:
                    RaiseAccelerometerData(x, y, z);
                    break;

                case SensorType.Gyroscope:
                    RaiseGyroscopeData(x, y, z);
                    break;

                case SensorType.MagneticField:
                    RaiseMagnetometerData(x, y, z);
                    break;
            }
        }
    }
}
