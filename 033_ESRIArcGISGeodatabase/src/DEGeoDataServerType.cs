// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares and inherits no members; new DEGeoDataServerType() creates
    /// DEGeoDataServerTypeClass, which must be cast to another interface before any call.
    /// </summary>
    [ComImport, Guid("F16EABCA-510C-41E2-9459-D4806159536F"), CoClass(typeof(DEGeoDataServerTypeClass))]
    public interface DEGeoDataServerType
    {
    }
}
