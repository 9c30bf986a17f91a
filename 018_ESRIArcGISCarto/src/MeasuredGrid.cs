// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// CoClass attribute binds new MeasuredGrid() to MeasuredGridClass; the interface adds nothing
    /// to IMapGrid, so only grid members are callable through it.
    /// </summary>
    [ComImport, Guid("01CBE5DC-94A9-4A5B-87A5-4A8C5F48F552"), CoClass(typeof(MeasuredGridClass))]
    public interface MeasuredGrid : IMapGrid
    {
    }
}
