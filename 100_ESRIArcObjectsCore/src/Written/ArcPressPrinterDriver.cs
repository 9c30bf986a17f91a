// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("E0ED81F5-56C4-11D1-84DB-0000F87808EE")]
    [CoClass(typeof(ArcPressPrinterDriverClass))]
    public interface ArcPressPrinterDriver : IArcPressPrinterDriver
    {
    }
}
