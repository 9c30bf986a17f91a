// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Adds no members to ISpatialReference; it gives a distinct interface ID to query for, while
    /// all calls use ISpatialReference's slots.
    /// </summary>
    [ComImport, Guid("7947FDAB-FD5D-41AE-B569-01F1BCA707F1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUnknownCoordinateSystem : ISpatialReference
    {
    }
}
