/*
 * Delegate for KeyDown, receiving the key code and shift state as shorts.
 */
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComVisible(false)]
	public delegate void _DMapEvents_KeyDownEventHandler(short KeyCode, short Shift);
}
