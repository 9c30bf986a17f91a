// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("40ABE300-0A12-4AC3-BC17-5C1AD3CCB18C"), CoClass(typeof(RingClass))]
    public interface Ring : IPointCollection
    {
    }
}
