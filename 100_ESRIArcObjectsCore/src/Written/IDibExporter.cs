// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("6DD17D4C-F66A-4459-B647-D85345033C74")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDibExporter
    {
    }
}
