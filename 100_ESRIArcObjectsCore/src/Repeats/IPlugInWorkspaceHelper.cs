/*
 * Declares the COM interface for an opened plug-in workspace. It reports two flags, looks up a
 * native type by dataset type and local name, returns dataset names for a dataset type as an
 * IArray, and opens a dataset by local name as an IPlugInDatasetHelper.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("897BDA47-2BF9-420F-886F-E0F49E2D570F"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IPlugInWorkspaceHelper
    {
        [DispId(0x60010000)]
        bool RowCountIsCalculated { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010001)]
        bool OIDIsRecordNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// A two-key indexer that C# callers write as helper[type, localName]; IndexerName makes
        /// its metadata name NativeType.
        /// </summary>
        [DispId(0x60010002), IndexerName("NativeType")]
        INativeType this[[In] esriDatasetType DatasetType, [MarshalAs(UnmanagedType.BStr), In] string localName] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IArray get_DatasetNames([In] esriDatasetType DatasetType);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IPlugInDatasetHelper OpenDataset([MarshalAs(UnmanagedType.BStr), In] string localName);
    }
}
