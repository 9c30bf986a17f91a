/*
 * Exposes the three dilution-of-precision values of a WinRT GeocoordinateSatelliteData object,
 * looking up declared fields by reflection on each read.
 */
using System;
using System.Reflection;

namespace Windows.Devices.Geolocation
{
    internal sealed class GeocoordinateSatelliteData
    {
        internal static Type? WinRTType { get; } = Type.GetType("Windows.Devices.Geolocation.GeocoordinateSatelliteData, Windows, ContentType=WindowsRuntime");
        private readonly object? instance;
        /// <summary>
        /// Returns null when the WinRT type is unavailable or the instance is null.
        /// </summary>
        internal static GeocoordinateSatelliteData? Create(object? instance) => WinRTType != null && instance != null ? new GeocoordinateSatelliteData(instance) : null;
        private GeocoordinateSatelliteData(object reference)
        {
            this.instance = reference;
        }

        /// <summary>
        /// Yields null when the type, the field or the value is missing.
        /// </summary>
        public double? HorizontalDilutionOfPrecision { get => (double?)WinRTType?.GetTypeInfo().GetDeclaredField("HorizontalDilutionOfPrecision")?.GetValue(instance); }
        public double? PositionDilutionOfPrecision { get => (double?)WinRTType?.GetTypeInfo().GetDeclaredField("PositionDilutionOfPrecision")?.GetValue(instance); }
        public double? VerticalDilutionOfPrecision { get => (double?)WinRTType?.GetTypeInfo().GetDeclaredField("VerticalDilutionOfPrecision")?.GetValue(instance); }
    }
}
