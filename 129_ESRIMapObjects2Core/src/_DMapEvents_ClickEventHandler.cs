/*
 * Parameterless delegate for the Click event, kept out of COM by ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComVisible(false)]
	public delegate void _DMapEvents_ClickEventHandler();
}
