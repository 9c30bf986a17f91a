// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("07484AA1-6190-4F69-80DB-D3AC127EFCB6"), CoClass(typeof(PolylineClass))]
    public interface Polyline : IPolyline3
    {
    }
}
