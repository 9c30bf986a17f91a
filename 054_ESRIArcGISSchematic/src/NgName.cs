// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Empty interface inheriting INgName, imported from COM under its Guid. Its CoClass attribute
    /// makes new NgName() construct an NgNameClass object.
    /// </summary>
    [ComImport, Guid("4D5A1485-8034-4D59-B0AE-09E66A8D3173"), CoClass(typeof(NgNameClass))]
    public interface NgName : INgName
    {
    }
}
