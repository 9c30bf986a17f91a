// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("71321042-5570-11D1-84D9-0000F87808EE")]
    [CoClass(typeof(ArcPressPrinterClass))]
    public interface ArcPressPrinter : IPrinter
    {
    }
}
