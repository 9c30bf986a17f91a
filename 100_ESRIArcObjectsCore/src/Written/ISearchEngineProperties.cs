// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("49D65026-F3AC-4F1C-A114-AF86854BDCA0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISearchEngineProperties
    {
    }
}
