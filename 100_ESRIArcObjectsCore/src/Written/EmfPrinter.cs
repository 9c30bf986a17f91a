// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("AE064D01-D6CE-11D0-867A-0000F8751720")]
    [CoClass(typeof(EmfPrinterClass))]
    public interface EmfPrinter : IEmfPrinter
    {
    }
}
