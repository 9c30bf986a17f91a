// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("6B998EAE-871B-11D3-9F4F-00C04F6BC979")]
    [CoClass(typeof(EditSelectionCacheClass))]
    public interface EditSelectionCache : IEditSelectionCache
    {
    }
}
