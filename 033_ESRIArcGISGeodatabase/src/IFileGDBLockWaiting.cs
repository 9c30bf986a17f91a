/*
 * Declares a COM interface for turning write-lock waiting on and off. Both calls go straight to
 * the native object.
 */
namespace ESRI.ArcGIS.Geodatabase {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [Guid("097854C7-DBCB-483E-8730-FA5F42744ECC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport()]
    public interface IFileGDBLockWaiting {
        
        /// <summary>
        /// All four values are plain ints; their units and how the retry count and the three wait
        /// times combine are decided natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableWriteLockWaiting([In()] int retryCount, [In()] int waitTime1, [In()] int waitTime2, [In()] int waitTime3);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisableWriteLockWaiting();
    }
}
