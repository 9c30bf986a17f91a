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
    /// COM interop type whose CoClass attribute points to NgFlagClass, so new NgFlag() creates that
    /// object. Its members are exactly the ones it inherits from INgFlag.
    /// </summary>
    [ComImport, Guid("CCFB345A-4BFD-4711-9366-26B88E9EDBFF"), CoClass(typeof(NgFlagClass))]
    public interface NgFlag : INgFlag
    {
    }
}
