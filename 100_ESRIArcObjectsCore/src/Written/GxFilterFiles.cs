// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("BEA72057-1D22-11D3-9F55-00C04F6BC69E")]
    [CoClass(typeof(GxFilterFilesClass))]
    public interface GxFilterFiles : IGxObjectFilter
    {
    }
}
