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
    /// Adds nothing to IDEGeometryServerType; the CoClass attribute makes new
    /// DEGeometryServerType() compile into the creation of DEGeometryServerTypeClass.
    /// </summary>
    [ComImport, Guid("D74DF15C-041A-4C44-AEC9-8D4173B45F71"), CoClass(typeof(DEGeometryServerTypeClass))]
    public interface DEGeometryServerType : IDEGeometryServerType
    {
    }
}
