// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("F32DF1E7-2282-11D3-9FA5-00C04F6BC724")]
    [CoClass(typeof(AppLockMgrClass))]
    public interface AppLockMgr : IAppLockMgr
    {
    }
}
