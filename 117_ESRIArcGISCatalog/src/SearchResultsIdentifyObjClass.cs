/*
 * Wraps a COM class that serves as an identify result. It reports whether a layer can be
 * identified, gives its window handle, name and layer, and drives screen actions such as flashing,
 * showing a pop-up menu and selecting. Each method is an extern call into the COM object, and the
 * layer and display pass as interface pointers.
 */
namespace ESRI.ArcGIS.Catalog
{

	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Carto;
	using ESRI.ArcGIS.Display;

	[Guid("39169D70-931F-45F4-9A0A-0DB897CB1F80")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class SearchResultsIdentifyObjClass : SearchResultsIdentifyObj, IIdentifyObj, ISearchResultsIdentifyObject
	{

		/// <summary>
		/// Checks if the identify object can use the layer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanIdentify([In][MarshalAs(UnmanagedType.Interface)]ILayer pLayer);

		/// <summary>
		/// The handle comes back as an int through the OLE_HANDLE alias.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("esriSystem.OLE_HANDLE")]
		public virtual extern int get_hWnd();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
		/// <summary>
		/// The layer is returned as a COM interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ILayer get_Layer();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Flash([In][MarshalAs(UnmanagedType.Interface)]IScreenDisplay pDisplay);
		/// <summary>
		/// x and y are passed as plain ints by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PopUpMenu([In]int x, [In]int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Select();
	}
}
