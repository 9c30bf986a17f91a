/*
 * COM binding for an item with indexed entries: OnPopup takes a hook passed as IDispatch and
 * returns an int, and the other members read bitmap, checked or enabled state, or click one entry,
 * by Index.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("AF948931-11D1-11D2-94B4-080009EEBECB")]
	[InterfaceType(1)]
	[TypeLibType(256)]
	public interface IMultiItem
	{
		int OnPopup([In] [MarshalAs(UnmanagedType.IDispatch)] object hook);

		[return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
		int get_ItemBitmap([In] int Index);

		void OnItemClick([In] int Index);

		bool get_ItemChecked([In] int Index);

		bool get_ItemEnabled([In] int Index);
	}
}
