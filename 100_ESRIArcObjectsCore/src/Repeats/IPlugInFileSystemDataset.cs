/*
 * Declares a read-only COM interface for a file-system plug-in dataset that exposes its path as a
 * BSTR and its size as a 32-bit int, so sizes above 2,147,483,647 cannot be represented.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("A553189F-79F4-4647-9D5C-898D69DC59AE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPlugInFileSystemDataset
    {
        [DispId(0x60010000)]
        string fullpath { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010001)]
        int Size { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
