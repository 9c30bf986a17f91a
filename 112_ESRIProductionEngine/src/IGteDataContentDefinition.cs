/*
 * Declares a vtable-bound COM interface with a DelayEvents flag switch and a GenerateContent call
 * that takes an IGteDataContent supplied by the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("39700819-2C91-4A5C-9CD0-8DFCC9A30697")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGteDataContentDefinition
    {
        void DelayEvents([In] bool flag);

        void GenerateContent([In, MarshalAs(UnmanagedType.Interface)] IGteDataContent ppDataContent);
    }
}
