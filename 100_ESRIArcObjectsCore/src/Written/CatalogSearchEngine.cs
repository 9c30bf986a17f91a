// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("2D9E0A39-9BCD-4313-9452-4C5E35318E7A")]
    [CoClass(typeof(CatalogSearchEngineClass))]
    public interface CatalogSearchEngine : ISearchEngine
    {
    }
}
