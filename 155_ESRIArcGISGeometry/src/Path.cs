// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("5E2621DC-4A8B-424A-81FC-7EEACB26ADC9"), CoClass(typeof(PathClass))]
    public interface Path : IPointCollection
    {
    }
}
