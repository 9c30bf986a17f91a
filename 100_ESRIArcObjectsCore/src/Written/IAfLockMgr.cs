// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("EA95FF21-D6AC-4FA2-9833-B7112E0FC283")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAfLockMgr
    {
    }
}
