/*
 * Wraps a creatable COM lock-manager coclass for .NET, forwarding each call to native code.
 * Register, Unregister, SetLock, CheckLock and ClearLock each return the native bool result, and
 * the three lock calls identify a lock by a file name, marshaled as a BSTR, together with an
 * esriLockMgrType value.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    [GuidAttribute("583257C2-207D-11D3-B7DC-0000F878098D")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class AfLockMgrClass : AfLockMgr, IAfLockMgr {
        
        /// <summary>
        /// FHidden marks IsAlive as hidden in the type library, so type browsers omit it; unlike
        /// IsGlobalAlive it returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void IsAlive();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsGlobalAlive();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Register();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Unregister();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetLock([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] esriLockMgrType lockMgrType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckLock([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] esriLockMgrType lockMgrType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ClearLock([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] esriLockMgrType lockMgrType);
    }
}
