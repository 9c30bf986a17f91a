// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("916045C6-0CF4-409D-BF23-4BA00AE6329C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPieChartSymbol
    {
    }
}
