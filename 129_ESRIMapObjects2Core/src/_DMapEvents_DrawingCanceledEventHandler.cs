/*
 * Parameterless delegate matching the DrawingCanceled event of the dispatch interface.
 */
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	[ComVisible(false)]
	public delegate void _DMapEvents_DrawingCanceledEventHandler();
}
