/*
 * Declares a COM interface for a workspace extension. It opens datasets by name, handles renames,
 * removes or refreshes cached datasets by ID, and reports representation support and
 * representation names for a feature class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Unlike the other interfaces in these files, this one has no FOleAutomation type-library
    /// flag.
    /// </summary>
    [Guid("A662AB04-5712-4870-B8D3-92BA88F18F04")]
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRepresentationWorkspaceExtensionBase
    {
        /// <summary>
        /// ppDataset is passed by ref, so the caller's variable goes in and any interface pointer
        /// the call writes comes back in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenDataset([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Interface)] ref IDataset ppDataset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRenameDataset([MarshalAs(UnmanagedType.Interface)] IDataset pDataset, [MarshalAs(UnmanagedType.BStr)] string newName);
        /// <summary>
        /// IsDeleted goes along with the ID, so a single call covers both dropping a cached dataset
        /// and dropping one that was deleted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveDatasetFromCache([param: In] int DatasetID, [param: In] bool IsDeleted);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SupportsRepresentations([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshDatasetCache(int FeatureClassID);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumDatasetName GetFeatureClassRepresentationNames([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass FeatureClass);
    }
}
