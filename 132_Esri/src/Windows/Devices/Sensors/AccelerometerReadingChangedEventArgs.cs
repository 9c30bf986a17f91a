/*
 * Wraps the runtime event arguments and unwraps the reading they carry, eagerly, into an
 * AccelerometerReading.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace Windows.Devices.Sensors
{
    // Represents a .NET version of the WinRT API.
    internal class AccelerometerReadingChangedEventArgs : EventArgs
    {
        private readonly object instance;

        internal static Type WinRTType { get; } = Type.GetType("Windows.Devices.Sensors.AccelerometerReadingChangedEventArgs, Windows, ContentType=WindowsRuntime");

        private static PropertyInfo ReadingProperty { [return: NotNull] get; } = WinRTType?.GetTypeInfo().GetDeclaredProperty(nameof(Reading));

        public AccelerometerReadingChangedEventArgs(object winrt_instance)
        {
            instance = winrt_instance;
            // The reading is fetched once at construction, so later reads of Reading return the
            // same wrapper.
            Reading = new AccelerometerReading(ReadingProperty.GetValue(instance));
        }

        public AccelerometerReading Reading { get; }
    }
}
