/*
 * Gives managed code a creatable wrapper for a native style gallery class. Constructing it makes
 * the runtime create the COM object registered under the Guid below. Every extern method here
 * forwards its call to that object instead of running managed code. Strings cross as BSTRs and
 * handles as plain ints.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Carto
{

	/// <summary>
	/// FCanCreate marks the coclass as creatable, which is what lets a plain new construct it.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("61F8CCCC-1813-11D2-87A2-0000F8751720")]
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	public class NorthArrowStyleGalleryClassClass : NorthArrowStyleGalleryClass, IStyleGalleryClass
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_Name();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_Description();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual Guid get_ItemClass();

		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual IEnumBSTR get_NewObjectTypes();

		/// <summary>
		/// Returns the new object as a bare IUnknown, so the caller must cast it to the interface
		/// it expects; newType is marshaled in as a BSTR.
		/// </summary>
		[SpecialName]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual object get_NewObject([In][MarshalAs(UnmanagedType.BStr)] string newType);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual double get_PreviewRatio();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Preview([In][MarshalAs(UnmanagedType.IUnknown)] object galleryItem, [In][ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [In] ref tagRECT rectangle);

		/// <summary>
		/// galleryItem is passed by ref, so the reference the caller holds may point to a different
		/// object afterwards. ok carries the outcome back through an out parameter, and hWnd is a
		/// window handle passed as an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void EditProperties([In][MarshalAs(UnmanagedType.IUnknown)] ref object galleryItem, [In][MarshalAs(UnmanagedType.Interface)] IComPropertySheetEvents listener, [In][ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hWnd, out bool ok);

	}

}
