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
    /// Only IName's members are callable on it; CoClass makes `new TableName()` construct a
    /// TableNameClass and return it through this interface.
    /// </summary>
    [ComImport, Guid("3BA27B6E-BF5A-4310-A21F-C4B3F5575BDC"), CoClass(typeof(TableNameClass))]
    public interface TableName : IName
    {
    }
}
