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
    /// With CoClass, a new expression here creates NgBehaviorClass. All members come from
    /// INgBehavior, since the body is empty.
    /// </summary>
    [ComImport, Guid("A3371D73-4617-4D30-A452-96EFE5DBF5B8"), CoClass(typeof(NgBehaviorClass))]
    public interface NgBehavior : INgBehavior
    {
    }
}
