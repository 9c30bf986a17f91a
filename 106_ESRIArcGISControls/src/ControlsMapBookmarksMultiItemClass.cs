/*
 * Exposes the native ControlsMapBookmarksMultiItem coclass through IMultiItem, a single
 * command-bar entry that expands into a list of sub-items. A host calls OnPopup with its hook and
 * uses the returned int to bound the index. It then asks for each sub-item's caption, bitmap,
 * checked and enabled state by that index, and reports a click back through OnItemClick with the
 * same index. Every member is forwarded over COM interop to the object created from the GUID.
 */
using System;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Controls;


namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// No class interface is generated, so IMultiItem is the only typed way into the object.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("FC849DEB-2AE9-444B-A6C9-06A4E8DA703B")]
	public class ControlsMapBookmarksMultiItemClass : ESRI.ArcGIS.Controls.ControlsMapBookmarksMultiItem, ESRI.ArcGIS.SystemUI.IMultiItem
	{
		/// <summary>
		/// Name through HelpContextID describe the entry as a whole, not any one sub-item.
		/// </summary>
		public virtual extern string Name
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		public virtual extern string Caption
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		public virtual extern string Message
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		public virtual extern string HelpFile
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		public virtual extern int HelpContextID
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// The returned int is the sub-item count for this popup. When it is zero there is no valid
		/// index for the per-item calls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int OnPopup([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Hook);
		/// <summary>
		/// Indexed COM properties appear here as get_ methods that take the sub-item index as an
		/// argument. The caption comes back as a BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_ItemCaption([System.Runtime.InteropServices.In] int index);
		/// <summary>
		/// Returns an OLE_HANDLE as an int, not a .NET image.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")]
		public virtual extern int get_ItemBitmap([System.Runtime.InteropServices.In] int index);
		/// <summary>
		/// Hands the chosen index to the native object, which acts on it. Nothing is returned to
		/// the host.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void OnItemClick([System.Runtime.InteropServices.In] int index);
		/// <summary>
		/// Reports whether the sub-item at index is shown checked.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool get_ItemChecked([System.Runtime.InteropServices.In] int index);
		/// <summary>
		/// A host can read this for each index to grey out sub-items that cannot be clicked.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool get_ItemEnabled([System.Runtime.InteropServices.In] int index);
	}
}
