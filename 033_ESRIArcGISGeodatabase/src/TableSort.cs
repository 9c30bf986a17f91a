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
    /// Callers reach ITableSort members through it; the CoClass attribute turns `new TableSort()`
    /// into construction of a TableSortClass object.
    /// </summary>
    [ComImport, Guid("AF39BF46-B5EF-411F-AE3D-AEDA11A1BADF"), CoClass(typeof(TableSortClass))]
    public interface TableSort : ITableSort
    {
    }
}
