/*
 * Wraps a COM dialog object created from the Guid attribute's CLSID, and the runtime forwards its
 * single member to it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("51CF4CF1-C37F-11D2-9F22-00C04F6BC709")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SymbolLevelDialogClass : SymbolLevelDialog, ISymbolLevelDialog
	{
		/// <summary>
		/// parentHWnd passes the owner window as an integer typed by the OLE_HANDLE alias.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool DoModal([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
	}
}
