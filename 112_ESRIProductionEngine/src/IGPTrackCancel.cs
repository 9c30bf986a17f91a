// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Describes a COM tracker for progress and cancellation. It has settable options, calls that
    /// cancel, reset and ask whether to go on, and a window timer that is started, polled and
    /// stopped. Properties and methods are interleaved, and each accessor takes its own vtable slot
    /// in the order written, so moving any member shifts every later call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("49DEF01C-E41E-4867-934B-7F83AE262637"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPTrackCancel
    {
        int CheckTime
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)][param: In]
            set;
        }
        IProgressor Progressor
        {
            [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        /// <summary>
        /// The bool is the COM call's return value; a failing HRESULT surfaces as an exception
        /// rather than as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Continue();
        bool ProcessMessages
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)][param: In]
            set;
        }
        /// <summary>
        /// Takes the window handle as a plain int and the interval in milliseconds; TimerFired and
        /// StopTimer are the matching read and stop members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartTimer([In] int hWnd, [In] int Milliseconds);
        bool TimerFired
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopTimer();
        bool CancelOnClick
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)][param: In]
            set;
        }
        bool CancelOnKeyPress
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)][param: In]
            set;
        }
    }
}
