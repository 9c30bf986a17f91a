// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Coclass interface: new GlobeCamera() creates a GlobeCameraClass, which is used through the
    /// ICamera interface it inherits.
    /// </summary>
    [ComImport, Guid("28089DB8-787E-4017-B414-0439455D256A"), CoClass(typeof(GlobeCameraClass))]
    public interface GlobeCamera : ESRI.ArcGIS.Analyst3D.ICamera
    {
    }
}
