/*
 * Binds a creatable COM gallery class to .NET. Preview and EditProperties forward to the COM
 * object activated from the Guid, with their parameters split across lines but marshaled the same
 * way as in the label-style gallery class.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	/// <summary>
	/// The LineSymbolStyleGalleryClass coclass exposes the following interfaces:
	/// - IStyleGalleryClass
	/// </summary>
	[TypeLibType(2)]
	[Guid("C2EAB0A2-9C06-11D1-A1C6-080009B6F22B")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class LineSymbolStyleGalleryClassClass : LineSymbolStyleGalleryClass, IStyleGalleryClass
	{
		
		// The following functions wrap the IStyleGalleryClass members
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Preview(
			[In, MarshalAs(UnmanagedType.IUnknown)] 
			object galleryItem, 
			[In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] 
			int hDC, 
			[In] 
			ref tagRECT rectangle);

		/// <summary>
		/// galleryItem goes by reference as an IUnknown so the COM side may replace it. hWnd is an
		/// OLE_HANDLE carried as int, and ok is written back as an out bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperties(
			[In, MarshalAs(UnmanagedType.IUnknown)] 
			ref object galleryItem, 
			[In, MarshalAs(UnmanagedType.Interface)] 
			IComPropertySheetEvents listener, 
			[In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] 
			int hWnd, 
			[Out] 
			out bool ok);
	}
}
