// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    /// <summary>
    /// COM vtable for a 3D view: conversion between screen pixels, longitude/latitude/elevation and
    /// globe units, reading and setting the observer and target points, and camera moves. Member
    /// order is the slot order, since the interface is IUnknown-based.
    /// </summary>
    [ComImport]
    [Guid("E88073D6-F49A-46C2-94AA-9B00881FD010")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE23DView
    {
        void CenterAt(double longitude, double latitude);
        /// <summary>
        /// Returns a bool and fills the three ref values, which are passed in and come back out.
        /// </summary>
        bool LocateOnGlobe(int X, int Y, ref double longitude, ref double latitude, ref double elev);
        [return: MarshalAs(UnmanagedType.Interface)]
        E2Feature LocateFeature(int X, int Y);
        [return: MarshalAs(UnmanagedType.Interface)]
        E2Point GetObserverLocation();
        [return: MarshalAs(UnmanagedType.Interface)]
        E2Point GetTargetLocation();
        void SetLocation([MarshalAs(UnmanagedType.Interface)] E2Point Observer, [MarshalAs(UnmanagedType.Interface)] E2Point Target);
        double ToDisplayAltitude(double altitudeInMeters);
        /// <summary>
        /// ToGlobeUnits and FromGlobeUnits take and return the same three values in opposite
        /// directions, through out parameters.
        /// </summary>
        void FromGlobeUnits(double globeX, double globeY, double globeZ, out double longitude, out double latitude, out double elev);
        void ToGlobeUnits(double longitude, double latitude, double elev, out double globeX, out double globeY, out double globeZ);
        double FromDisplayAltitude(double displayAltitude);
        int GetSymbol([MarshalAs(UnmanagedType.BStr)] string SymbolName, int sizeInMeters);
        void Refresh();
        void FlyRoute([MarshalAs(UnmanagedType.Interface)] IE2Geometry pGeometry, int timeInSeconds);
    }
}
