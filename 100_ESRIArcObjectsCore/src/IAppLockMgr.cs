/*
 * Declares an IUnknown-based COM interface that registers a lock manager for a process id and then
 * sets, checks and clears locks on named files, each under the cookie that registration hands
 * back.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("F32DF1E8-2282-11D3-9FA5-00C04F6BC724"), TypeLibType((short) 0x100), InterfaceType((short) 1)]
    public interface IAppLockMgr
    {
        /// <summary>
        /// Add is the only member that yields the cookie, and Remove, SetLock, CheckLock and
        /// ClearLock all take it, so callers get it from Add before any of those calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] IAfLockMgr pAfLockMgr, [In] int pid, out int cookie);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int cookie);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsGlobalAlive(out bool pbGlobalAlive);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLock([In] int cookie, [In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] esriLockMgrType lockMgrType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CheckLock([In] int cookie, [In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] esriLockMgrType lockMgrType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearLock([In] int cookie, [In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] esriLockMgrType lockMgrType);
    }
}
