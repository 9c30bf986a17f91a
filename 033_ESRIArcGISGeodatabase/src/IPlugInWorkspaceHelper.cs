/*
 * Declares the COM interface of an opened workspace helper. It gives two capability flags, a
 * native type keyed by dataset type and local name, dataset names per type, and OpenDataset, which
 * returns an IPlugInDatasetHelper for a local name.
 */
namespace ESRI.ArcGIS.Geodatabase{using System;using System.Runtime.CompilerServices;using System.Runtime.InteropServices;using ESRI.ArcGIS.esriSystem;[ComImport, Guid("897BDA47-2BF9-420F-886F-E0F49E2D570F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
public interface IPlugInWorkspaceHelper
{
[DispId(1610678272)]
bool RowCountIsCalculated { [MethodImpl(MethodImplOptions.InternalCall)] get; }
[DispId(1610678273)]
bool OIDIsRecordNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }
[IndexerName("NativeType"), DispId(1610678274)]
INativeType this[[In] esriDatasetType DatasetType, [In, MarshalAs(UnmanagedType.BStr)] string localName] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
/// <summary>
/// Declared as a method because the dataset names are keyed by dataset type. The result comes back
/// as an IArray interface pointer, not as a .NET collection.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall), SpecialName]
[return: MarshalAs(UnmanagedType.Interface)]
IArray get_DatasetNames([In] esriDatasetType DatasetType);
[MethodImpl(MethodImplOptions.InternalCall)]
[return: MarshalAs(UnmanagedType.Interface)]
IPlugInDatasetHelper OpenDataset([In, MarshalAs(UnmanagedType.BStr)] string localName);
}
}
