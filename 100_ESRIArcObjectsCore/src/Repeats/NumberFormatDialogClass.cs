/*
 * Exposes a native COM number format dialog whose DoModal shows it under the window whose handle
 * is passed as a 32-bit int, and returns a bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[TypeLibType(2)]
	[Guid("88002C0A-939A-11D2-AE73-080009EC732A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class NumberFormatDialogClass : ESRI.ArcObjects.Core.NumberFormatDialog, INumberFormatDialog
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool DoModal([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
	}
}
