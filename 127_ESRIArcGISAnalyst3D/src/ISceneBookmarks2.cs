/*
 * Extends the bookmark collection with the bookmark array, a count, a call that moves a bookmark
 * to an index, and sorting in ascending or descending order.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{	
	/// <summary>
	/// Each inherited method is redeclared with new because a ComImport interface does not take
	/// over its base's vtable slots. These declarations, with Bookmarks first and BookmarkCount
	/// between RemoveAllBookmarks and SaveBookmarks, fix the slot order the native object expects.
	/// </summary>
	[ComImport]
	[Guid("D530208F-48A9-45D0-B5C9-A1474987B113")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISceneBookmarks2 : ISceneBookmarks
	{
		[DispId(1610678272)]
		ESRI.ArcGIS.esriSystem.IArray Bookmarks
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		new void AddBookmark([In, MarshalAs(UnmanagedType.Interface)] IBookmark3D pBookmark);

		new void FindBookmark([In,MarshalAs(UnmanagedType.BStr)]string Name,
			[MarshalAs(UnmanagedType.Interface)] out IBookmark3D ppBookmark);

		new void RemoveBookmark([In, MarshalAs(UnmanagedType.Interface)] IBookmark3D bookmark);

		new void RemoveAllBookmarks();

		[DispId(1610678277)]
		int BookmarkCount
		{
			get;
		}

		new void SaveBookmarks([In,MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pStm);

		new void LoadBookmarks([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pStm);

		void MoveBookmarkTo([In,MarshalAs(UnmanagedType.Interface)]IBookmark3D bookmark,[In]int index);

		void SortBookmarks([In]bool ascending);
	}
}
