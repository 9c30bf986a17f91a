// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("F3C041C6-AE4D-11D2-9C93-00C04FB17838")]
    [CoClass(typeof(MultiPatchClass))]
    public interface MultiPatch : IGeometry
    {
    }
}
