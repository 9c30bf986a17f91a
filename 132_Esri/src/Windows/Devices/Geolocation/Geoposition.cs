/*
 * Wraps a WinRT Geoposition and exposes its coordinate as a Geocoordinate wrapper built on first
 * access.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace Windows.Devices.Geolocation
{
    internal sealed class Geoposition
    {
        internal static Type WinRTType { [return: NotNull] get; } = Type.GetType("Windows.Devices.Geolocation.Geoposition, Windows, ContentType=WindowsRuntime");
        private readonly object instance;
        /// <summary>
        /// Returns null only for a null instance; WinRTType is not checked here.
        /// </summary>
        [return: NotNullIfNotNull("instance")]
        internal static Geoposition? Create(object? instance) => instance is null ? null : new Geoposition(instance);
        private Geoposition(object reference)
        {
            this.instance = reference;
        }

        private Geocoordinate _coordinate;
        /// <summary>
        /// Caches the wrapper, and throws AccessViolationException when the Coordinate value is
        /// unavailable.
        /// </summary>
        public Geocoordinate Coordinate => _coordinate ?? (_coordinate = Geocoordinate.Create(WinRTType.GetTypeInfo()?.GetDeclaredProperty("Coordinate")?.GetValue(instance))) ?? throw new AccessViolationException("Coordinate");
    }
}
