// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("40955E42-F6BB-4301-AF68-8D0E2AB93BB2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataGraphHighLowCloseProperties
    {
    }
}
