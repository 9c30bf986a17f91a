namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	/// <summary>
	/// The ListDialogClass coclass exposes the following interfaces:
	/// - IListDialog
	/// </summary>
	[Guid("5F399A17-0B7D-11D2-8C1E-0000F8774F55")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class ListDialogClass : ListDialog, IListDialog
	{
		// The following functions wrap the IListDialog members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddString(
			[In, MarshalAs(UnmanagedType.BStr)] 
			string Choice);

		/// <summary>
		/// initialChoice is the index that is preselected among the strings already added with
		/// AddString. hWnd is the owner window, passed as a 32-bit OLE_HANDLE. The bool result is
		/// the dialog's outcome.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool DoModal(
			[In, MarshalAs(UnmanagedType.BStr)] 
			string Title, 
			[In] 
			int initialChoice, 
			[In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] 
			int hWnd);
	}
}
