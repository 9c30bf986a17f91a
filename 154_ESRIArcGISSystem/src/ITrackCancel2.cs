// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares a second COM interface with the same member names as ITrackCancel but a different
    /// declaration order; since the vtable follows this order, each interface must be used only
    /// under the IID it is declared with. Every member here is a COM call, and bool values cross as
    /// VARIANT_BOOL.
    /// </summary>
    [ComImport, Guid("7C863286-B94A-4DAE-9703-212FD47B6178"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITrackCancel2
    {
        /// <summary>
        /// CheckTime's getter and setter take the first two slots, so Progressor's getter lands in
        /// the third.
        /// </summary>
        int CheckTime
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        ESRI.ArcGIS.esriSystem.IProgressor Progressor
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Continue();
        bool ProcessMessages
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        /// <summary>
        /// The handle is an int here as in ITrackCancel, though the alias is written as
        /// esriSystem.OLE_HANDLE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartTimer([In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd, [In] int Milliseconds);
        /// <summary>
        /// TimerFired is read-only and takes a single slot between StartTimer and StopTimer.
        /// </summary>
        bool TimerFired
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopTimer();
        bool CancelOnClick
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
        bool CancelOnKeyPress
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set;
        }
    }
}
