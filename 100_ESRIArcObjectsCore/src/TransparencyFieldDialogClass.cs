/*
 * Declares a creatable COM transparency-field dialog whose DoModal forwards by InternalCall to the
 * native object. A public copy and an explicit IRendererUIDialog2 copy separate calls by the
 * reference type used.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Coclass for TransparencyFieldDialog
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("FB20665E-DB1C-11D2-9F2E-00C04F6BC709")]
	public class TransparencyFieldDialogClass : TransparencyFieldDialog, IRendererUIDialog, IRendererUIDialog2
	{
		/// <summary>
		/// The parent window handle crosses as a 32-bit int under the OLE_HANDLE alias, and the
		/// bool result is returned straight from the native call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool DoModal(
							[In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IRendererUIDialog2.DoModal([In] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
	}
}
