/*
 * Declares the COM message filter interface, the structure it receives for incoming calls, and the
 * ole32 function that registers a filter on the calling thread.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    [ComImport]
    [ComConversionLoss]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("00000016-0000-0000-C000-000000000046")]
    public interface IMessageFilter
    {
        /// <summary>
        /// PreserveSig makes the method's int result go back to COM as-is instead of being turned
        /// into exceptions.
        /// </summary>
        [PreserveSig]
        int HandleInComingCall([In] UInt32 dwCallType, [In] IntPtr htaskCaller, [In] UInt32 dwTickCount, [In, MarshalAs(UnmanagedType.LPArray)] INTERFACEINFO[] lpInterfaceInfo);

        [PreserveSig]
        int RetryRejectedCall([In] IntPtr htaskCallee, [In] UInt32 dwTickCount, [In] UInt32 dwRejectType);

        [PreserveSig]
        int MessagePending([In] IntPtr htaskCallee, [In] UInt32 dwTickCount, [In] UInt32 dwPendingType);
    }

    /// <summary>
    /// Sequential layout with 4-byte packing keeps the field order and alignment that the native
    /// structure expects when an array of these is marshalled.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct INTERFACEINFO
    {
        [MarshalAs(UnmanagedType.IUnknown)]
        public object punk;
        public Guid iid;
        public UInt16 wMethod;
    }

    /// <summary>
    /// CoRegisterMessageFilter installs the given filter for the current thread and returns the
    /// filter it replaced through the out parameter, so a caller can put that one back later.
    /// </summary>
    public static class IMessageFilterUtil
    {
        //Bridge method to be used with client interface IMessageFilter
        [DllImport("ole32.dll")]
        public static extern int CoRegisterMessageFilter(IMessageFilter lpMessageFilter,
             out IMessageFilter lplpMessageFilter);
    }
}
