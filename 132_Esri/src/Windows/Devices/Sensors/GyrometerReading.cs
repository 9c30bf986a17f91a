/*
 * Read-only view of one runtime gyrometer reading, reached through reflection. The static property
 * lookups are shared by all instances. Every angular velocity or timestamp access queries the
 * stored runtime object again and unboxes the result to the declared type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace Windows.Devices.Sensors
{
    // Represents a .NET version of the WinRT API.
    internal class GyrometerReading : EventArgs
    {
        /// <summary>
        /// Runtime reading object handed over by GyrometerReadingChangedEventArgs.
        /// </summary>
        private readonly object instance;

        /// <summary>
        /// Null when the runtime type cannot be loaded, and the property lookups below are then
        /// null as well.
        /// </summary>
        internal static Type WinRTType { get; } = Type.GetType("Windows.Devices.Sensors.GyrometerReading, Windows, ContentType=WindowsRuntime");

        private static PropertyInfo AngularVelocityXProperty { [return: NotNull] get; } = WinRTType?.GetTypeInfo().GetDeclaredProperty(nameof(AngularVelocityX));

        private static PropertyInfo AngularVelocityYProperty { [return: NotNull] get; } = WinRTType?.GetTypeInfo().GetDeclaredProperty(nameof(AngularVelocityY));

        private static PropertyInfo AngularVelocityZProperty { [return: NotNull] get; } = WinRTType?.GetTypeInfo().GetDeclaredProperty(nameof(AngularVelocityZ));

        private static PropertyInfo TimestampProperty { [return: NotNull] get; } = WinRTType?.GetTypeInfo().GetDeclaredProperty(nameof(Timestamp));

        public GyrometerReading(object winrt_instance)
        {
            instance = winrt_instance;
        }

        /// <summary>
        /// The cast unboxes, so the runtime property must return a boxed double.
        /// </summary>
        public double AngularVelocityX => (double)AngularVelocityXProperty.GetValue(instance);

        public double AngularVelocityY => (double)AngularVelocityYProperty.GetValue(instance);

        public double AngularVelocityZ => (double)AngularVelocityZProperty.GetValue(instance);

        public DateTimeOffset Timestamp => (DateTimeOffset)TimestampProperty.GetValue(instance);
    }
}
