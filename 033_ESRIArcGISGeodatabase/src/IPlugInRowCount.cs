/*
 * Declares a COM interface with one read-only indexer, named RowCount in metadata. It maps an int
 * position to a 64-bit long value, so a returned value isn't capped at the int range.
 */
namespace ESRI.ArcGIS.Geodatabase{using System;using System.Runtime.CompilerServices;using System.Runtime.InteropServices;[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A860DD65-A3B4-4CFE-BE56-47E8AFDB7CBD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IPlugInRowCount
{
[IndexerName("RowCount"), DispId(1610678272)]
long this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
}
}
