/*
 * Declares a COM interface for taking, switching, releasing and reporting a lock on a file, with
 * the lock kind given as an esriLockMgrType value. Each method is an internal call to the native
 * object.
 */
namespace ESRI.ArcGIS.Geodatabase {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [Guid("ADF6D66D-A47A-11D4-9F87-00C04F6BDF0E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IFileDataLock {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AcquireFileLock([In()] ESRI.ArcGIS.esriSystem.esriLockMgrType LockType);
        
        /// <summary>
        /// Takes no lock type, so it acts on whatever lock the object currently holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseFileLock();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeFileLock([In()] ESRI.ArcGIS.esriSystem.esriLockMgrType LockType);
        
        /// <summary>
        /// Returns the lock kind the native object reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.esriSystem.esriLockMgrType GetLockType();
    }
}
