// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("E4750526-884B-48BD-9FBA-94E32EBC65AC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISearchEngine
    {
    }
}
