/*
 * Declares a COM notification interface with one parameterless method, and a delegate of the same
 * signature that managed code can use as a handler for that notification.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("E64A3BCC-124C-46E7-8BD7-8769ED573627"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPCatEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPCatChange();
    }

    [ComVisible(false)]
    public delegate void IPCatEvents_OnPCatChangeEventHandler();
}
