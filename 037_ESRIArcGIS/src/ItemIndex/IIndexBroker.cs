/*
 * Declares a COM interface, bound by its GUID and called through IUnknown, for writing and
 * querying item records keyed by catalog path and type ID. It also covers merging and optimizing
 * index folders, thumbnail paths, and logging.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ItemIndex
{
    /// <summary>
    /// Because the interface derives from IUnknown only, each call goes to the vtable slot given by
    /// declaration order; adding, removing or reordering members shifts every later slot and calls
    /// the wrong native method.
    /// </summary>
    [ComImport]
    [Guid("2C308B64-93D2-4B6A-B676-608DEEE509C1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IIndexBroker
    {
        void SetIndexingSettings(string currentIndexFolder, string finalIndexFolder);

        void StartIndexing(string folderName);

        void EndIndexing();

        void AddItemInfo(ItemInfoValue infoValue);

        void DeleteItemInfo(string catalogPath, string typeID);

        void DeleteItemAndDescendantInfos(string catalogPath, string typeID, bool bDeleteThumbnail);

        void DeleteItemInfos(string[] catalogPaths, bool bDeleteThumbnail);

        void UpdateItemInfo(ItemInfoValue infoValue);

        ItemInfoValue GetItemInfo(string catalogPath, string typeID);

        ItemInfoValue[] GetItemInfos(string catalogPath, string typeID);

        /// <summary>
        /// VariantBool marshals the flag as a COM VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        ItemInfoValue[] GetDescendantInfos(string catalogPath, string typeID, [MarshalAs(UnmanagedType.VariantBool)] bool bChildOnly);

        string[] GetDescendantPaths(string catalogPath, string typeID, [MarshalAs(UnmanagedType.VariantBool)] bool bChildOnly);

        ItemInfoValue[] GetMosaicItemInfos(string catalogPath, string typeID);

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool GetItemInfoExists(string catalogPath, string typeID);

        int GetItemInfoCount();

        void MergeIndexes(string toIndexFolder, string fromIndexFolder, [MarshalAs(UnmanagedType.VariantBool)] bool bReplace);

        void Optimize(string[] indexPaths);

        void AddIndexesIfNotExist(string toIndexFolder, string fromIndexFolder);

        void OnRename(ItemInfoValue orgInfoValue, ItemInfoValue newInfoValue);

        void UpdateThumbnailPaths(string indexFolder, string thumbnailFolder);

        string GetThumbnailPath(string catalogPath, string typeID);

        string GetThumbnailPaths(string cpsAndTypeIDs);

        void EnableLogging(bool bEnableLogging);
    }
}
