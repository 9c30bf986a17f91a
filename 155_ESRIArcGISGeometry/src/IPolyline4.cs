// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("D31C1177-10D6-42F9-9EB0-78475186B625"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPolyline4 : IPolyline
    {
    }
}
