using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ItemIndex;

namespace ESRI.ArcGIS.Internal.ItemIndex
{
	/// <summary>
	/// Commands to the index broker service.
	/// </summary>
	[ComImport, Guid("2C308B64-93D2-4B6A-B676-608DEEE509C1"),
#pragma warning disable SYSLIB1096 // Convert to 'GeneratedComInterface' - Skipping COM interop conversion when temporarily blocked
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IIndexBroker
	{
		/// <summary>
		/// The folder on this computer where the index is located.
		/// </summary>
		/// <param name="indexFolder"></param>
		void SetIndexFolder(string indexFolder);

		/// <summary>
		/// Add the specified item info.
		/// </summary>
		/// <param name="infoValue"></param>
		void AddItemInfo(ItemInfoValue infoValue);

		/// <summary>
		/// Add the specified item infos.
		/// </summary>
		/// <param name="itemInfos">An array of ItemInfoValues serialized to XML</param>
		void AddItemInfos(string[] itemInfos);

		/// <summary>
		/// Delete the ItemInfo with the given catalog path (and type ID).
		/// No descendant info or thumbnail is deleted.
		/// </summary>
		/// <param name="catalogPath"></param>
		/// <param name="typeID"></param>
		void DeleteItemInfo(string catalogPath, string typeID);

		/// <summary>
		/// Delete the ItemInfo with the given catalog path (and type ID),
		/// as well as all the indexed "descendants" of that ItemInfo.
		/// 
		/// Descendant means the info with the given path + plus all children.
		/// (Using C# string comparison, not ArcGIS stuff.)
		/// 
		/// e.g. if 'catalogPath' is "foo" this will delete "foo", "foo.bar", "foo.bar.blah"
		/// but not "foobar" or "otherstuff" or "otherstuff.foo.bar".
		/// </summary>
		/// <param name="catalogPath"></param>
		/// <param name="typeID"></param>
		/// <param name="bDeleteThumbnail"></param>
		void DeleteItemAndDescendantInfos(string catalogPath, string typeID, bool bDeleteThumbnail);

		/// <summary>
		/// Delete the ItemInfo indicated by the array of catalog paths.
		/// These are catalog paths only, no type ID checking here, all types will
		/// be deleted for the indicated paths.
		/// </summary>
		/// <param name="catalogPaths"></param>
		/// <param name="bDeleteThumbnail"></param>
		void DeleteItemInfos(string[] catalogPaths, bool bDeleteThumbnail);

		/// <summary>
		/// Update the ItemInfo with the specified item info.
		/// </summary>
		/// <param name="infoValue"></param>
		void UpdateItemInfo(ItemInfoValue infoValue);

		/// <summary>
		/// Update the specified item infos.
		/// </summary>
		/// <param name="itemInfos"></param>
		void UpdateItemInfos(string[] itemInfos);

		/// <summary>
		/// Get the item info for the specified catalog path.
		/// returns null if item info is not found.
		/// 
		/// * = return first entry found, regardless of type
		/// </summary>
		/// <param name="catalogPath"></param>
		/// <param name="typeID"></param>
		/// <returns></returns>
		ItemInfoValue GetItemInfo(string catalogPath, string typeID);

		/// <summary>
		/// Get the first item info that exists for the specified path.
		/// Prefer path having the specified path.
		/// Returns empty string if item info is not found.
		/// If orgCatalogPath is empty, just return any ItemInfos having the same catalogPath
		/// If orgCatalogPath is not empty, return all ItemInfos having the same catalogPath and lowestAncestor
		/// </summary>
		/// <param name="catalogPath"></param>
		/// <param name="typeID"></param>
		/// <param name="orgCatalogPath"></param>
		/// <returns></returns>
		string[] GetItemInfos(string catalogPath, string typeID, string orgCatalogPath);

		/// <summary>
		/// Get the paths for all indexed ItemInfos that are "descendants" of the
		/// specified path. "Descendant" means it is a child or grandchild, etc
		/// (using C# string comparis0n, not ArcGIS comparison).
		/// ItemInfos are compared to the specified ItemInfos.
		/// If comparison is '*' then the return the description for the first ItemInfo with the specified path regardless of type.
		/// The direct from the specified path will be considered a descendant, for example,
		/// if path is "foo", ItemInfos will be computed under:
		/// "foo" plus "foobar", "otherstuff", etc.
		/// 
		/// If orgCatalogPath is not empty, MUST check basePath equals orgCatalogPath for each item to be considered a descendants
		/// </summary>
		/// <param name="catalogPath"></param>
		/// <param name="typeID"></param>
		/// <param name="orgCatalogPath"></param>
		/// <param name="bChildOnly"></param>
		/// <param name="bIncludingSelf"></param>
		/// <returns></returns>
		string[] GetDescendantInfos(string catalogPath, string typeID, string orgCatalogPath, [MarshalAs(UnmanagedType.VariantBool)] bool bChildOnly,
																[MarshalAs(UnmanagedType.VariantBool)] bool bIncludingSelf);

		/// <summary>
		/// Get the paths for all indexed ItemInfos that are "descendants" of the
		/// specified path. "Descendant" means it is a child or grandchild, etc
		/// (using C# string comparis0n, not ArcGIS comparison).
		/// ItemInfos are compared to the specified ItemInfos.
		/// If comparison is '*' then the return the description for the first ItemInfo with the specified path regardless of type.
		/// The direct from the specified path will be considered a descendant, for example,
		/// if path is "foo", ItemInfos will be computed under:
		/// "foo" plus "foobar", "otherstuff", etc.
		/// 
		/// If orgCatalogPath is not empty, MUST check basePath equals orgCatalogPath for each item to be considered a descendants
		/// </summary>
		/// <param name="catalogPath"></param>
		/// <param name="typeID"></param>
		/// <param name="orgCatalogPath"></param>
		/// <param name="bChildOnly"></param>
		/// <returns></returns>
		string[] GetDescendantPaths(string catalogPath, string typeID, string orgCatalogPath, [MarshalAs(UnmanagedType.VariantBool)] bool bChildOnly);

		/// <summary>
		/// This was created to fix an obscure bug (see NIM044326):
		/// - As of 10.1 we don't allow multiple descendants (at any depth) of mosaic datasets to be indexed
		/// - Since users cannot delete the descendants themselves, we should exclude mosaic dataset descendants when
		///   updating and upgrading index. Previously we excluded only child datasets.
		/// Get item infos that are non-mosaic descendants of specified catalog path.
		/// Since for Mosaic's we only need direct children, including self.
		/// If orgCatalogPath is not empty, MUST check basePath equals orgCatalogPath for each item to be considered a descendants
		/// </summary>
		/// <param name="catalogPath"></param>
		/// <param name="typeID"></param>
		/// <param name="orgCatalogPath"></param>
		/// <returns></returns>
		string[] GetMosaicItemInfos(string catalogPath, string typeID, string orgCatalogPath);

		/// <summary>
		/// Check if ItemInfo exists for given catalog path and type id.
		/// </summary>
		/// <param name="catalogPath"></param>
		/// <param name="typeID"></param>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool GetItemInfoExists(string catalogPath, string typeID);

		/// <summary>
		/// Check if an ItemInfo exists for a catalog path that is
		/// a direct child specified catalog path.
		/// 
		/// Direct child, for example, "foo.bar" is direct child of "foo", but
		/// "foo.bar.foobar" is not.
		/// </summary>
		/// <param name="catalogPath"></param>
		/// <param name="typeID"></param>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool IsDescendantIndexed(string catalogPath, string typeID);

		/// <summary>
		/// Get a count of the number of item indices.
		/// Result is only as reliable as the last call to PopulateCaches.
		/// </summary>
		/// <returns></returns>
		int GetItemInfoCount();

		/// <summary>
		/// Get a count of the number of item indices, dynamically counted from specified directories.
		/// </summary>
		/// <returns></returns>
		int GetItemInfoCount2(string targetFolders);

		/// <summary>
		/// Attempt to open the specified indexFolder to se if the indexFolder is valid
		/// Return true if successfully open indexFolder
		/// </summary>
		/// <param name="indexFolder"></param>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool GetIsIndexValid(string indexFolder);

		/// <summary>
		/// Attempt to open the specified indexFolder to se if the slib version and index version are the same
		/// Return true if slib version and index version are the the same
		/// </summary>
		/// <param name="indexFolder"></param>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool GetIsIndexUpToDate(string indexFolder);

		/// <summary>
		/// Merge indexes of doc instance and global instance.
		/// Specify whether new indexes should replace old ones (true) or create new instances (false).
		/// </summary>
		/// <param name="toIndexFolder"></param>
		/// <param name="fromIndexFolder"></param>
		/// <param name="bReplace"></param>
		void MergeIndexes(string toIndexFolder, string fromIndexFolder, [MarshalAs(UnmanagedType.VariantBool)] bool bReplace);

		/// <summary>
		/// Deletes all indexes.
		/// </summary>
		/// <param name="indexFolder"></param>
		void DeleteAll(string indexFolder);

		/// <summary>
		/// Migrates old Global index to new Document index.
		/// </summary>
		/// <param name="toIndexFolder"></param>
		/// <param name="fromIndexFolder"></param>
		void AddIndexesIfNotExist(string toIndexFolder, string fromIndexFolder);

		/// <summary>
		/// If original info CPath with info TypeID exists, update infoValue with orginfoValue CPath.
		/// If orgininfoValue exists, Update both CPath and TypeID.
		/// </summary>
		/// <param name="orgInfoValue"></param>
		/// <param name="newInfoValue"></param>
		void OnRename(ItemInfoValue orgInfoValue, ItemInfoValue newInfoValue);

		/// <summary>
		/// Move any existing ItemInfo from orgInfoValue.cpath to newInfoValue.cpath.
		/// Then delete orgInfoValue.cpath from the index, if bDeleteOriginal is true.
		/// If orgininfoValue exists, Update both CPath and TypeID.
		/// </summary>
		/// <param name="orgInfoValue"></param>
		/// <param name="newInfoValue"></param>
		/// <param name="bDeleteOriginal"></param>
		void OnMove(ItemInfoValue orgInfoValue, ItemInfoValue newInfoValue, [MarshalAs(UnmanagedType.VariantBool)] bool bDeleteOriginal);

		/// <summary>
		/// Get the path of the thumbnail for a catalog path, or null if there is none.
		/// </summary>
		/// <param name="catalogPath"></param>
		/// <param name="typeID"></param>
		/// <returns></returns>
		string GetThumbnailPath(string catalogPath, string typeID);

		/// <summary>
		/// Given a pathSep of pathpathpath;typeIDtypeIDtypeID, get the path of the thumbnail for a catalog path.
		/// </summary>
		/// <param name="cpsAndTypeIDs"></param>
		/// <returns></returns>
		string GetThumbnailPaths(string cpsAndTypeIDs);

		/// <summary>
		/// Turn on or off index broker logging. Logging turns on if file exists somewhere
		/// in the familiar Esri log file path.
		/// </summary>
		/// <param name="bEnableLogging"></param>
		void EnableLogging(bool bEnableLogging);
	}
#pragma warning restore SYSLIB1096 // Convert to 'GeneratedComInterface'
}
