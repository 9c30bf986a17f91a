/*
 * Holds one position as three public doubles, altitude, latitude and longitude, with no range
 * checks.
 */
using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
    internal struct BasicGeoposition
    {
        public double Altitude;
        public double Latitude;
        public double Longitude;
    }
}
