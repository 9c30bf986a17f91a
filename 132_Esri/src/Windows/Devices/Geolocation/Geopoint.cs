/*
 * Wraps a WinRT Geopoint and reads its spatial reference, shape type and altitude reference by
 * reflection on each access, using a default whenever a property cannot be read. The nested
 * position is wrapped once and cached.
 */
using System;
using System.Reflection;

namespace Windows.Devices.Geolocation
{
    internal sealed class Geopoint
    {
        internal static Type WinRTType { get; } = Type.GetType("Windows.Devices.Geolocation.Geopoint, Windows, ContentType=WindowsRuntime");
        private readonly object instance;
        internal static Geopoint? Create(object? instance) => WinRTType != null && instance != null ? new Geopoint(instance) : null;
        private Geopoint(object reference)
        {
            this.instance = reference;
        }

        /// <summary>
        /// Falls back to 4326 when the type or the property is unavailable.
        /// </summary>
        public uint SpatialReferenceId => ((uint?)WinRTType?.GetTypeInfo().GetDeclaredProperty("SpatialReferenceId")?.GetValue(instance) ?? null) ?? 4326U;
        public GeoshapeType GeoshapeType => ((GeoshapeType?)WinRTType?.GetTypeInfo().GetDeclaredProperty("GeoshapeType")?.GetValue(instance) ?? null) ?? GeoshapeType.Geopoint;
        public AltitudeReferenceSystem AltitudeReferenceSystem => ((AltitudeReferenceSystem?)WinRTType?.GetTypeInfo().GetDeclaredProperty("AltitudeReferenceSystem")?.GetValue(instance) ?? null) ?? AltitudeReferenceSystem.Unspecified;
        private BasicGeoposition _position;
        /// <summary>
        /// Throws AccessViolationException when no BasicGeoposition can be created, for instance
        /// when Position is null.
        /// </summary>
        public BasicGeoposition Position => _position ?? (_position = BasicGeoposition.Create(WinRTType?.GetTypeInfo().GetDeclaredProperty("Position")?.GetValue(instance))) ?? throw new AccessViolationException("Position");
    }
}
