/*
 * Wraps the runtime gyrometer event arguments and eagerly unwraps the contained reading into a
 * GyrometerReading.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace Windows.Devices.Sensors
{
    // Represents a .NET version of the WinRT API.
    internal class GyrometerReadingChangedEventArgs : EventArgs
    {
        private readonly object instance;

        internal static Type WinRTType { get; } = Type.GetType("Windows.Devices.Sensors.GyrometerReadingChangedEventArgs, Windows, ContentType=WindowsRuntime");

        private static PropertyInfo ReadingProperty { [return: NotNull] get; } = WinRTType?.GetTypeInfo().GetDeclaredProperty(nameof(Reading));

        public GyrometerReadingChangedEventArgs(object winrt_instance)
        {
            instance = winrt_instance;
            // Read once here, so every later access to Reading returns the same wrapper.
            Reading = new GyrometerReading(ReadingProperty.GetValue(instance));
        }

        public GyrometerReading Reading { get; }
    }
}
