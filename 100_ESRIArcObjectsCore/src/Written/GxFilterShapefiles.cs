// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("90E9D96D-E647-11D3-A682-0008C7D3AE8D")]
    [CoClass(typeof(GxFilterShapefilesClass))]
    public interface GxFilterShapefiles : IGxObjectFilter
    {
    }
}
