/*
 * Exposes a native COM number dialog whose DoModal takes a title, a starting value, a count of
 * decimals and an owner window handle, and returns a bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[TypeLibType(2)]
	[Guid("759F7B99-E07D-11D1-AA87-00C04FA374BD")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class NumberDialogClass : ESRI.ArcObjects.Core.NumberDialog, INumberDialog
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool DoModal([In][MarshalAs(UnmanagedType.BStr)] string Title, [In] double initialValue, [In] int numDecs, [In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
	}
}
