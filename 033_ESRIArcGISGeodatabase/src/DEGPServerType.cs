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
    /// Empty interface over IDEGPServerType; writing new DEGPServerType() makes the compiler create
    /// DEGPServerTypeClass, the type named in the CoClass attribute.
    /// </summary>
    [ComImport, Guid("A1891EBA-A7FC-40AE-B7D5-A0027838FBFF"), CoClass(typeof(DEGPServerTypeClass))]
    public interface DEGPServerType : IDEGPServerType
    {
    }
}
