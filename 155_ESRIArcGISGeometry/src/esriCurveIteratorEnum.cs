// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [Guid("E7063560-30B9-467D-8BC0-81BE0CEDF599")]
    public enum esriCurveIteratorEnum
    {
    }
}
