// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport]
    [Guid("11735DAE-816C-11D0-82F5-0000F8034032")]
    [CoClass(typeof(GeometryEnvironmentClass))]
    public interface GeometryEnvironment : ISupportErrorInfo
    {
    }
}
