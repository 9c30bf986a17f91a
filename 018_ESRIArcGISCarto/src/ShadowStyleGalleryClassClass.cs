/*
 * Exposes the native shadow style gallery coclass through COM interop. Each method is an extern
 * stub that the runtime forwards to the object created from the class Guid, and the class carries
 * no fields of its own.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// No class interface is generated, so these methods are called through IStyleGalleryClass or
	/// ShadowStyleGalleryClass.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("2C24E3AD-BF6A-40B1-B5F0-0A19E9412407")]
	public class ShadowStyleGalleryClassClass : ShadowStyleGalleryClass, ESRI.ArcGIS.Display.IStyleGalleryClass
	{
		//Methods
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
        
		/// <summary>
		/// Name and Description come back as BSTRs and are marshaled to managed strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Description();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern Guid get_ItemClass();
        
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IEnumBSTR get_NewObjectTypes();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_NewObject([In, MarshalAs(UnmanagedType.BStr)] string newType);
        
        /// <summary>
        /// The preview ratio is returned as a plain double, with no managed adjustment.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double get_PreviewRatio();
        
		/// <summary>
		/// hDC is an int aliased to OLE_HANDLE, and rectangle is passed by reference as a tagRECT
		/// to match the native signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Preview([In, MarshalAs(UnmanagedType.IUnknown)] object galleryItem, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [In] ref ESRI.ArcGIS.esriSystem.tagRECT rectangle);
		
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void EditProperties([In, MarshalAs(UnmanagedType.IUnknown)] ref object galleryItem, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IComPropertySheetEvents listener, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hWnd, out bool ok);
    }
}
