/*
 * Reads a native error collection over an IUnknown vtable. It exposes ErrorCount and an indexer
 * that COM sees as ErrorDescription, which returns one message per Index as a BSTR.
 */
namespace ESRI.ArcObjects.Core;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport(), Guid("66353C17-DF5D-11D3-9FA0-00C04F6BDF0C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IErrorCollection
{
    [DispId(1610678272)]
    int ErrorCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [IndexerName("ErrorDescription"), DispId(1610678273)]
    string this[[In] int Index] { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
}
