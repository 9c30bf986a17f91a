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
    /// Declares the COM interface GPRangeDomain2, which adds nothing to IGPDomain2. Through
    /// CoClass, `new GPRangeDomain2()` creates a GPRangeDomain2Class.
    /// </summary>
    [ComImport, Guid("7B53B53F-3444-4A68-AC82-8743B2318D6D"), CoClass(typeof(GPRangeDomain2Class))]
    public interface GPRangeDomain2 : IGPDomain2
    {
    }
}
