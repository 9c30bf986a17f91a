/*
 * Declares the COM interface that exposes a set of network datasets as a count, a position
 * indexer, a name lookup and two enumerators. The interface binds by vtable slot, so the order of
 * its members, and not their DispId values, decides which native method each call reaches.
 */
namespace ESRI.ArcGIS.Geodatabase{using System;using System.Runtime.CompilerServices;using System.Runtime.InteropServices;[ComImport, Guid("BD7ACDDC-C32A-4068-925B-9C3EB1345F04"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IPlugInNetworkDatasetContainer
{
[DispId(1610678272)]
int NetworkDatasetCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
[IndexerName("NetworkDataset"), DispId(1610678273)]
INetworkDataset this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
/// <summary>
/// Finding a dataset by name needs a string argument, and a C# property can't take one, so the name
/// lookup is declared as a method. SpecialName marks it as a property accessor.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
[return: MarshalAs(UnmanagedType.Interface)]
INetworkDataset get_NetworkDatasetByName([In, MarshalAs(UnmanagedType.BStr)] string NetworkName);
[DispId(1610678275)]
IEnumDataset NetworkDatasets { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
[DispId(1610678276)]
IEnumDatasetName NetworkDatasetNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
}
}
