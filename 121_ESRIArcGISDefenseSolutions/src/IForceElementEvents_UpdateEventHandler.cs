/*
 * Declares the handler type for the parameterless Update event, hidden from COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.ArcGIS.DefenseSolutions
{
	[ComVisible(false)]
	public delegate void IForceElementEvents_UpdateEventHandler();
}
