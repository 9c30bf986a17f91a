/*
 * Declares an updater with Initialize, which takes an IGraphicTableRef passed in as an interface
 * pointer, and a matching Uninitialize that takes no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [Guid("1977A7D1-F556-4DC6-84DE-21D4E8C655AE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGteTableUpdater
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IGraphicTableRef tableRef);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Uninitialize();
    }
}
