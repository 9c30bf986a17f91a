/*
 * Declares a COM vtable interface with one read-only string property, Category, returned from
 * native code as a BSTR that the interop layer converts to a managed string.
 */
namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("26B1D0C0-EA58-4A5A-81C9-04FABC1C02C1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEngineSnapAgentCategory
    {
        [DispId(0x60010000)]
        string Category { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
