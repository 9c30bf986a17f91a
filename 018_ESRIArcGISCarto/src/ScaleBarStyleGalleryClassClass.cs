/*
 * Creatable interop wrapper that lets managed code drive a native style gallery class through
 * IStyleGalleryClass. Instantiation creates the COM object registered under the Guid below. The
 * extern methods have no body of their own, only marshaling rules that the runtime applies when it
 * forwards each call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Carto
{

	[Guid("61F8CCCD-1813-11D2-87A2-0000F8751720")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	public class ScaleBarStyleGalleryClassClass : ScaleBarStyleGalleryClass, IStyleGalleryClass
	{
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_Name();

		
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual string get_Description();

		
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual Guid get_ItemClass();

		
		/// <summary>
		/// The available new-object types come back as an IEnumBSTR enumerator of strings rather
		/// than a managed array.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual IEnumBSTR get_NewObjectTypes();

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public extern virtual object get_NewObject([In][MarshalAs(UnmanagedType.BStr)] string newType);

		
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual double get_PreviewRatio();

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Preview([In][MarshalAs(UnmanagedType.IUnknown)] object galleryItem, [In][ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);

		
		/// <summary>
		/// Because galleryItem is ref, the caller should read it again after the call, since the
		/// native side can hand back a different object. hWnd is a window handle passed as an int,
		/// and ok arrives via out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void EditProperties([In][MarshalAs(UnmanagedType.IUnknown)] ref object galleryItem, [In][MarshalAs(UnmanagedType.Interface)] IComPropertySheetEvents listener, [In][ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hWnd, out bool ok);
	}

}
