// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// CoClass lets callers write new GeographicCoordinateSystem(); the runtime then creates
    /// GeographicCoordinateSystemClass through its own Guid and returns this interface.
    /// </summary>
    [ComImport, Guid("3AD6CA45-AA86-46C6-8473-06A84D4B216C"), CoClass(typeof(GeographicCoordinateSystemClass))]
    public interface GeographicCoordinateSystem : IGeographicCoordinateSystem
    {
    }
}
