// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport]
    [Guid("10B5F5C0-3781-11D2-BCC5-0000F875BCCE")]
    [CoClass(typeof(GeometryBagClass))]
    public interface GeometryBag : IGeometry
    {
    }
}
