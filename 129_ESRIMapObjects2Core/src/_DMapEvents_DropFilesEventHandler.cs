/*
 * Delegate for DropFiles: the dropped names as an IDispatch object, plus the drop position in
 * pixels.
 */
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComVisible(false)]
	public delegate void _DMapEvents_DropFilesEventHandler([MarshalAs(UnmanagedType.IDispatch)] object fileNames, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
}
