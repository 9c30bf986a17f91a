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
    /// A COM-imported interface whose coclass is NgValuesClass, so new NgValues() creates that
    /// object. Its members are exactly those of INgValues.
    /// </summary>
    [ComImport, Guid("AF6F8161-4BEC-4146-910D-3593A6AA57B1"), CoClass(typeof(NgValuesClass))]
    public interface NgValues : INgValues
    {
    }
}
