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
    /// Adds no members to IRow; because of the CoClass attribute, the expression new Row() creates
    /// a RowClass COM object typed as Row.
    /// </summary>
    [ComImport, Guid("02D30977-C713-4304-9430-A8D2717AF2B9"), CoClass(typeof(RowClass))]
    public interface Row : IRow
    {
    }
}
