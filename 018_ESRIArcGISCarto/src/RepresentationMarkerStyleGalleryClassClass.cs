/*
 * Creatable COM wrapper for another style gallery class that implements IStyleGalleryClass. Using
 * new creates the native object registered under the Guid below, and each extern member forwards
 * straight to it, so the methods hold no managed logic or state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Carto
{

	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("530DA506-85E7-4CC2-91C5-6F59F8CCC37D")]
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	public class RepresentationMarkerStyleGalleryClassClass : RepresentationMarkerStyleGalleryClass, IStyleGalleryClass
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_Name();

		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual string get_Description();

		
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual Guid get_ItemClass();

		
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public extern virtual IEnumBSTR get_NewObjectTypes();

		
		/// <summary>
		/// The object created for newType comes back untyped as IUnknown, and callers must cast it
		/// to the interface they need.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public extern virtual object get_NewObject([In][MarshalAs(UnmanagedType.BStr)] string newType);

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public extern virtual double get_PreviewRatio();

		
		/// <summary>
		/// rectangle is an [In] ref struct, so the native side reads the caller's rectangle in
		/// place. hDC is the device context to draw into, carried as an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Preview([In][MarshalAs(UnmanagedType.IUnknown)] object galleryItem, [In][ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void EditProperties([In][MarshalAs(UnmanagedType.IUnknown)] ref object galleryItem, [In][MarshalAs(UnmanagedType.Interface)] IComPropertySheetEvents listener, [In][ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hWnd, out bool ok);
	}

}
