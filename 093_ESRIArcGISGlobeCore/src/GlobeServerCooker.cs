// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, Guid("1369161E-0FC8-40E5-90D4-B21C43D80B46"), CoClass(typeof(GlobeServerCookerClass))]
    public interface GlobeServerCooker : IGlobeServerCooker
    {
    }
}
