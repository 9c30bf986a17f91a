/*
 * Declares a native COM list of file objects with a count, positional lookup and append, bound by
 * vtable order like the other interfaces here.
 */
namespace ESRI.Production.Engine {
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation))]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("4149FCCB-B144-4F00-B9B6-84169CF4E6FA")]
    public interface ICKBFileCollection : ESRI.Production.Engine.ICDBObjectCollection {
        
        /// <summary>
        /// Read on each access from native code, so the value reflects the list at the moment of
        /// the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        int Count {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Item is an ordinary method, not a C# indexer, so callers write Item(i). The valid index
        /// range is set by the native implementation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.Production.Engine.ICKBFile Item([System.Runtime.InteropServices.In()] int lIndex);
        
        /// <summary>
        /// Appends an existing file object; a rejected argument surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.Production.Engine.ICKBFile pCKBFile);
    }
}
