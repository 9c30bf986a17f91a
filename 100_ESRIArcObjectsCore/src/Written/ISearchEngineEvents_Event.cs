// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("254CCDD9-C18B-471D-80EC-534D487ABF10")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISearchEngineEvents_Event
    {
    }
}
