// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [Guid("2CF828BE-05D3-4D98-AF83-2906DC358656")]
    public enum esriConstructDivideEnum
    {
    }
}
