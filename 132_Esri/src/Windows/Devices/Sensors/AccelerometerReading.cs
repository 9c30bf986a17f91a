/*
 * Read-only view of one runtime accelerometer reading, reached through reflection. The property
 * lookups run once per type and are shared by all instances. Each acceleration or timestamp access
 * reads the stored runtime object again and unboxes the result to the exact type shown.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace Windows.Devices.Sensors
{
    // Represents a .NET version of the WinRT API.
    internal class AccelerometerReading : EventArgs
    {
        /// <summary>
        /// Runtime reading object supplied by the event arguments wrapper.
        /// </summary>
        private readonly object instance;

        /// <summary>
        /// Null when the runtime type cannot be loaded, and the property lookups below are then
        /// null as well.
        /// </summary>
        internal static Type WinRTType { get; } = Type.GetType("Windows.Devices.Sensors.AccelerometerReading, Windows, ContentType=WindowsRuntime");

        private static PropertyInfo AccelerationXProperty { [return: NotNull] get; } = WinRTType?.GetTypeInfo().GetDeclaredProperty(nameof(AccelerationX));

        private static PropertyInfo AccelerationYProperty { [return: NotNull] get; } = WinRTType?.GetTypeInfo().GetDeclaredProperty(nameof(AccelerationY));

        private static PropertyInfo AccelerationZProperty { [return: NotNull] get; } = WinRTType?.GetTypeInfo().GetDeclaredProperty(nameof(AccelerationZ));

        private static PropertyInfo TimestampProperty { [return: NotNull] get; } = WinRTType?.GetTypeInfo().GetDeclaredProperty(nameof(Timestamp));

        public AccelerometerReading(object winrt_instance)
        {
            instance = winrt_instance;
        }

        /// <summary>
        /// The cast unboxes, so it requires the runtime property to return a boxed double.
        /// </summary>
        public double AccelerationX => (double)AccelerationXProperty.GetValue(instance);

        public double AccelerationY => (double)AccelerationYProperty.GetValue(instance);

        public double AccelerationZ => (double)AccelerationZProperty.GetValue(instance);

        public DateTimeOffset Timestamp => (DateTimeOffset)TimestampProperty.GetValue(instance);
    }
}
