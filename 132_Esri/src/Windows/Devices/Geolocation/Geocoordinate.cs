/*
 * Wraps a WinRT Geocoordinate object and reads each of its properties by reflection at access
 * time. The non-nullable properties substitute NaN, DateTimeOffset.MinValue or
 * PositionSource.Unknown when the property cannot be read, while the nullable ones pass null
 * through.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace Windows.Devices.Geolocation
{
    internal sealed class Geocoordinate
    {
        internal static Type WinRTType { [return: NotNull] get; } = Type.GetType("Windows.Devices.Geolocation.Geocoordinate, Windows, ContentType=WindowsRuntime");
        private readonly object instance;

        /// <summary>
        /// Returns null only when instance is null.
        /// </summary>
        internal static Geocoordinate? Create(object? instance) => instance != null ? new Geocoordinate(instance) : null;
        private Geocoordinate(object reference)
        {
            this.instance = reference;
        }

        public double Accuracy => ((double?)WinRTType.GetTypeInfo().GetDeclaredProperty("Accuracy")?.GetValue(instance) ?? null) ?? double.NaN;
        public double? Altitude => (double?)WinRTType.GetTypeInfo().GetDeclaredProperty("Altitude")?.GetValue(instance);
        public double? AltitudeAccuracy => (double?)WinRTType.GetTypeInfo().GetDeclaredProperty("AltitudeAccuracy")?.GetValue(instance);
        public double? Heading => (double?)WinRTType.GetTypeInfo().GetDeclaredProperty("Heading")?.GetValue(instance);
        public double Latitude => ((double?)WinRTType.GetTypeInfo().GetDeclaredProperty("Latitude")?.GetValue(instance) ?? null) ?? double.NaN;
        public double Longitude => ((double?)WinRTType.GetTypeInfo().GetDeclaredProperty("Longitude")?.GetValue(instance)) ?? double.NaN;
        public double? Speed => (double?)WinRTType.GetTypeInfo().GetDeclaredProperty("Speed")?.GetValue(instance);
        public DateTimeOffset Timestamp => ((DateTimeOffset?)WinRTType.GetTypeInfo().GetDeclaredProperty("Timestamp")?.GetValue(instance) ?? null) ?? DateTimeOffset.MinValue;
        public DateTimeOffset? PositionSourceTimestamp => (DateTimeOffset?)WinRTType.GetTypeInfo().GetDeclaredProperty("PositionSourceTimestamp")?.GetValue(instance);
        /// <summary>
        /// The boxed value is unboxed as a nullable of the local enum, so the WinRT enum's
        /// underlying numbers must match those of PositionSource.
        /// </summary>
        public PositionSource PositionSource => ((PositionSource?)WinRTType.GetTypeInfo().GetDeclaredProperty("PositionSource")?.GetValue(instance) ?? null) ?? PositionSource.Unknown;
        private Geopoint _point;
        /// <summary>
        /// The Point wrapper is created on first access and cached. If the property is absent or
        /// null, nothing is cached and AccessViolationException is thrown.
        /// </summary>
        public Geopoint Point => _point ?? (_point = Geopoint.Create(WinRTType.GetTypeInfo().GetDeclaredProperty("Point")?.GetValue(instance))) ?? throw new AccessViolationException("Point");
        private GeocoordinateSatelliteData _satelliteData;
        /// <summary>
        /// Unlike Point, a missing SatelliteData yields null. Because null is not cached, the
        /// lookup runs again on the next access.
        /// </summary>
        public GeocoordinateSatelliteData SatelliteData => _satelliteData ?? (_satelliteData = GeocoordinateSatelliteData.Create(WinRTType.GetTypeInfo().GetDeclaredProperty("SatelliteData")?.GetValue(instance)));
    }
}
