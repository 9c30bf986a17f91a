/*
 * Manages a scene's collection of 3D bookmarks: add, look up by name, remove one or all, and save
 * or load the whole set through a COM stream. FindBookmark returns its match through an out
 * parameter rather than a return value.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Analyst3D
{
	[ComImport]
    [Guid("BCDB3325-9AFA-11D5-B29F-00508BCDDE28")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]    
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISceneBookmarks 
	{
		void AddBookmark([In, MarshalAs(UnmanagedType.Interface)] IBookmark3D pBookmark);

		void FindBookmark([In,MarshalAs(UnmanagedType.BStr)]string Name,
			[MarshalAs(UnmanagedType.Interface)] out IBookmark3D ppBookmark);

		void RemoveBookmark([In, MarshalAs(UnmanagedType.Interface)] IBookmark3D bookmark);

		void RemoveAllBookmarks();

		void SaveBookmarks([In,MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pStm);

		void LoadBookmarks([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pStm);
	}
}
