// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("ED904397-EDB5-4DDA-B645-AE0BB66D54F8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IArcPressPrinterDriver
    {
    }
}
