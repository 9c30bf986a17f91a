// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("D7DE2987-9699-4475-BF4F-0350D62F0447")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISearchEngineEvents
    {
    }
}
