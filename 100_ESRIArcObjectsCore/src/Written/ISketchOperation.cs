// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("92417C3E-8378-4519-9CA2-7DF41149B37B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISketchOperation
    {
    }
}
