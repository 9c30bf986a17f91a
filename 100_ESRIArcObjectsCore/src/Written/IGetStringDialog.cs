// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("52A53E2E-FE0E-457E-9092-5B1E93C6FB4A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGetStringDialog
    {
    }
}
