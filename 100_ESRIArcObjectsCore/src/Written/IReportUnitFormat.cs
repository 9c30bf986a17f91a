// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("9AD16243-48DB-4F06-80B8-1ADBEC564B59")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IReportUnitFormat
    {
    }
}
