// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("CE85A698-57F1-4E7F-BFCB-85102BC77E26")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IArcIMSQuery
    {
    }
}
