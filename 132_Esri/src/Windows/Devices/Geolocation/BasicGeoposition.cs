/*
 * Reads altitude, latitude and longitude from a boxed WinRT BasicGeoposition value by reflection
 * on its public fields, looking each field up again on every read.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace Windows.Devices.Geolocation
{
    internal sealed class BasicGeoposition
    {
        internal static Type WinRTType { get; } = Type.GetType("Windows.Devices.Geolocation.BasicGeoposition, Windows, ContentType=WindowsRuntime");
        private readonly object instance;
        /// <summary>
        /// Returns null when the WinRT type could not be loaded or no instance is given.
        /// </summary>
        [return: NotNullIfNotNull("instance")]
        internal static BasicGeoposition? Create(object? instance) => WinRTType != null && instance != null ? new BasicGeoposition(instance) : null;
        private BasicGeoposition(object reference)
        {
            this.instance = reference;
        }

        /// <summary>
        /// A missing field yields NaN instead of an exception.
        /// </summary>
        public double Altitude => ((double?)WinRTType.GetTypeInfo().GetDeclaredField("Altitude")?.GetValue(instance)) ?? double.NaN;
        public double Latitude => ((double?)WinRTType.GetTypeInfo().GetDeclaredField("Latitude")?.GetValue(instance)) ?? double.NaN;
        public double Longitude => ((double?)WinRTType.GetTypeInfo().GetDeclaredField("Longitude")?.GetValue(instance)) ?? double.NaN;
    }
}
