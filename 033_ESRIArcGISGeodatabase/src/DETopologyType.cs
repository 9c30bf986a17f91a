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
    /// No members beyond IDETopologyType; because of its CoClass attribute, new DETopologyType()
    /// creates a DETopologyTypeClass object.
    /// </summary>
    [ComImport, Guid("9CECDE3C-3177-4901-8E8F-917BCBA6027D"), CoClass(typeof(DETopologyTypeClass))]
    public interface DETopologyType : IDETopologyType
    {
    }
}
