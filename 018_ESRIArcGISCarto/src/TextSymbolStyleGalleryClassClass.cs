/*
 * Makes the native text symbol style gallery coclass usable from .NET. All methods are extern
 * runtime stubs, so arguments are marshaled and handed to the COM object behind the class Guid,
 * with no managed logic or state in between.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Constructing this ComImport type with new makes the runtime create the COM object registered
	/// under this Guid.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("C2EAB0A4-9C06-11D1-A1C6-080009B6F22B")]
	public class TextSymbolStyleGalleryClassClass : TextSymbolStyleGalleryClass, ESRI.ArcGIS.Display.IStyleGalleryClass
	{
		//Methods
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
        
		/// <summary>
		/// Both attributes apply to the same method, so their order here has no effect.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern string get_Description();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern Guid get_ItemClass();
        
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IEnumBSTR get_NewObjectTypes();
        
		/// <summary>
		/// The returned IUnknown must be cast by the caller, and a failing HRESULT from the native
		/// call surfaces as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object get_NewObject([In, MarshalAs(UnmanagedType.BStr)] string newType);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern double get_PreviewRatio();
        
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Preview([In, MarshalAs(UnmanagedType.IUnknown)] object galleryItem, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [In] ref ESRI.ArcGIS.esriSystem.tagRECT rectangle);
		
		/// <summary>
		/// ok is an out parameter and galleryItem a ref, so both can carry values back from the
		/// native call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void EditProperties([In, MarshalAs(UnmanagedType.IUnknown)] ref object galleryItem, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IComPropertySheetEvents listener, [In, ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hWnd, out bool ok);
    }
}
