// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [Guid("8ACADDE4-6163-454A-A913-F9AC2101A5EF")]
    public enum esriShapeType
    {
    }
}
