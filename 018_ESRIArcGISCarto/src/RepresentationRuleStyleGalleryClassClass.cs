/*
 * Managed face of a creatable native style gallery class. Creating an instance constructs the COM
 * object whose class id is the Guid on the type. Every member is an extern InternalCall that the
 * runtime routes to that object's IStyleGalleryClass implementation.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Carto
{

	[Guid("D335A2E1-9C05-4198-9D23-36AE5492A4B1")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	public class RepresentationRuleStyleGalleryClassClass : RepresentationRuleStyleGalleryClass, IStyleGalleryClass
	{
		
		/// <summary>
		/// SpecialName marks the get_ methods as property accessors of IStyleGalleryClass. The BStr
		/// marshaling turns the returned native string into a managed string.
		/// </summary>
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual string get_Name();

		
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public extern virtual string get_Description();

		
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual Guid get_ItemClass();

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public extern virtual IEnumBSTR get_NewObjectTypes();

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[SpecialName]
		public extern virtual object get_NewObject([In][MarshalAs(UnmanagedType.BStr)] string newType);

		
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual double get_PreviewRatio();

		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Preview([In][MarshalAs(UnmanagedType.IUnknown)] object galleryItem, [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] [In] int hDC, [In] ref tagRECT rectangle);

		
		/// <summary>
		/// EditProperties may swap galleryItem for another object through its ref parameter, and ok
		/// reports the result via out.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void EditProperties([In][MarshalAs(UnmanagedType.IUnknown)] ref object galleryItem, [MarshalAs(UnmanagedType.Interface)] [In] IComPropertySheetEvents listener, [In][ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hWnd, out bool ok);
	}

}
