// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport, Guid("693CD5B2-C638-44F0-BF4D-478FDB927CD2"), CoClass(typeof(GlobeCameraKeyframeClass))]
    public interface GlobeCameraKeyframe : ESRI.ArcGIS.Analyst3D.IKeyframe
    {
    }
}
