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
    /// Inherits IName with no additions; writing `new TableQueryName()` creates a
    /// TableQueryNameClass object because the CoClass attribute names that type.
    /// </summary>
    [ComImport, Guid("E1DACBA8-AB5F-4F3C-A5E2-20535B1176BC"), CoClass(typeof(TableQueryNameClass))]
    public interface TableQueryName : IName
    {
    }
}
