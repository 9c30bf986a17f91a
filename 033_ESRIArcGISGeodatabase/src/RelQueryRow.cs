// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Behaves as an IRow with no added members; `new RelQueryRow()` is turned into
    /// RelQueryRowClass creation by the CoClass attribute.
    /// </summary>
    [ComImport, Guid("69FA8662-1898-4C40-8148-95D53627A97B"), CoClass(typeof(RelQueryRowClass))]
    public interface RelQueryRow : IRow
    {
    }
}
