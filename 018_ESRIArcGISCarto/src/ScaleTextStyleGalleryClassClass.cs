/*
 * Wraps a creatable COM coclass for .NET. Every method is an extern runtime stub, so each call
 * crosses COM interop to the native IStyleGalleryClass implementation registered under the class
 * Guid. No managed state is kept between calls.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so callers reach these methods
	/// through IStyleGalleryClass or the ScaleTextStyleGalleryClass interface.
	/// </summary>
	[Guid("61F8CCCF-1813-11D2-87A2-0000F8751720")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class ScaleTextStyleGalleryClassClass : ScaleTextStyleGalleryClass, ESRI.ArcGIS.Display.IStyleGalleryClass
	{
		//Methods
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Description();
        
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern Guid get_ItemClass();
        
        /// <summary>
        /// The available type names come back as an IEnumBSTR interface, which the caller walks to
        /// read them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IEnumBSTR get_NewObjectTypes();
        
		/// <summary>
		/// newType goes out as a BSTR and the result comes back as a raw IUnknown, so the caller
		/// must cast it to the interface it needs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_NewObject([In, MarshalAs(UnmanagedType.BStr)] string newType);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double get_PreviewRatio();
        
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Preview([In, MarshalAs(UnmanagedType.IUnknown)] object galleryItem, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [In] ref ESRI.ArcGIS.esriSystem.tagRECT rectangle);
		
        /// <summary>
        /// galleryItem is passed by reference, so the native call may replace it, and the outcome
        /// comes back in the out flag ok.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void EditProperties([In, MarshalAs(UnmanagedType.IUnknown)] ref object galleryItem, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IComPropertySheetEvents listener, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hWnd, out bool ok);
    }
}
