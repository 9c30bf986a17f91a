// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("583257C2-207D-11D3-B7DC-0000F878098D")]
    [CoClass(typeof(AfLockMgrClass))]
    public interface AfLockMgr : IAfLockMgr
    {
    }
}
