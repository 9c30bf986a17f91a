/*
 * Delegate for DragFiles; dropValid is by reference, so a handler can report whether dropping
 * there is accepted.
 */
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComVisible(false)]
	public delegate void _DMapEvents_DragFilesEventHandler([MarshalAs(UnmanagedType.IDispatch)] object fileNames, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y, short state, ref bool dropValid);
}
