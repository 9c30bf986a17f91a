// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("0E544757-BE6A-461E-A779-86710F4AD017")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IExporterPriority
    {
    }
}
