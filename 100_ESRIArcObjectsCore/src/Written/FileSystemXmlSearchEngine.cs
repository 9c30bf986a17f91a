// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("D18306A4-9D3C-11D3-A6CB-0008C7D3AE50")]
    [CoClass(typeof(FileSystemXmlSearchEngineClass))]
    public interface FileSystemXmlSearchEngine : ISearchEngine
    {
    }
}
