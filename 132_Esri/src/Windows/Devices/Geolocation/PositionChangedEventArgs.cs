/*
 * Carries a WinRT position-changed argument object as .NET EventArgs and exposes its position
 * through a Geoposition wrapper created on first access.
 */
using System;
using System.Reflection;

namespace Windows.Devices.Geolocation
{
    internal sealed class PositionChangedEventArgs : EventArgs
    {
        internal static Type? WinRTType { get; } = Type.GetType("Windows.Devices.Geolocation.PositionChangedEventArgs, Windows, ContentType=WindowsRuntime");
        private readonly object? instance;

        internal PositionChangedEventArgs(object? reference)
        {
            instance = reference;
        }

        private Geoposition _position;
        /// <summary>
        /// Throws AccessViolationException when no Position value can be read, and nothing is
        /// cached in that case.
        /// </summary>
        public Geoposition Position => _position ?? (_position = Geoposition.Create(WinRTType?.GetTypeInfo().GetDeclaredProperty("Position")?.GetValue(instance))) ?? throw new AccessViolationException("Position");
    }
}
