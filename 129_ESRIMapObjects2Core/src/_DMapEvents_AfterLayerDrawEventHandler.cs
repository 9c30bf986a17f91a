/*
 * Delegate with the AfterLayerDraw signature: layer index, cancellation flag, device-context
 * handle.
 */
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComVisible(false)]
	public delegate void _DMapEvents_AfterLayerDrawEventHandler(short index, bool canceled, [ComAliasName("stdole.OLE_HANDLE")] int hDC);
}
