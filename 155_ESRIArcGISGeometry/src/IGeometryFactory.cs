// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E83A5785-396A-48A7-A0A5-B70FD627B269"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeometryFactory
    {
        /// <summary>
        /// As the sole member it takes the first slot after IUnknown; IGeometryFactory2 declares
        /// the same call at its sixth slot under a different GUID.
        /// </summary>
        IGeometry CreateGeometryFromEnumerator(IEnumGeometry geometries);
    }
}
