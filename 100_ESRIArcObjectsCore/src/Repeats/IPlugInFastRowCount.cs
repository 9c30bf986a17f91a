/*
 * Declares a COM interface with one read-only property that returns a row count as a 32-bit int,
 * so it is capped at 2,147,483,647.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C3DD33FE-6447-4472-8898-693AB4ACFCFC")]
    public interface IPlugInFastRowCount
    {
        [DispId(0x60010000)]
        int RowCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
