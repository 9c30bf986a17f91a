// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.


namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares the COM interface through which a long native operation is polled for cancellation
    /// and tied to a progressor. Callers reach native code only through this vtable, so member
    /// order fixes the slot numbers, with each property's getter and setter taking consecutive
    /// slots. The methods carry no MethodImpl attribute while the properties do, but every member
    /// is dispatched through the COM vtable all the same.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("34C20005-4D3C-11D0-92D8-00805F7C28B0")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackCancel
    {
        void Cancel();
        void Reset();
        /// <summary>
        /// Continue returns a bool, which COM interface marshaling carries as VARIANT_BOOL by
        /// default.
        /// </summary>
        bool Continue();
        /// <summary>
        /// hWnd is a window handle carried as a 32-bit int and tagged OLE_HANDLE for type-library
        /// tools; milliseconds is passed as a plain int.
        /// </summary>
        void StartTimer([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("OLE_HANDLE")] int hWnd, [System.Runtime.InteropServices.In] int milliseconds);
        void StopTimer();
        /// <summary>
        /// Progressor crosses as an IProgressor interface pointer in both directions.
        /// </summary>
        IProgressor Progressor { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        bool CancelOnClick { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        bool CancelOnKeyPress { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        int CheckTime { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        bool ProcessMessages { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// TimerFired has only a getter, so it takes one vtable slot where the other properties
        /// take two.
        /// </summary>
        bool TimerFired { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
