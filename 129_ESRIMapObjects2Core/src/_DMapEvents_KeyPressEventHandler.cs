/*
 * Delegate for KeyPress, receiving a single character code as a short.
 */
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComVisible(false)]
	public delegate void _DMapEvents_KeyPressEventHandler(short KeyAscii);
}
