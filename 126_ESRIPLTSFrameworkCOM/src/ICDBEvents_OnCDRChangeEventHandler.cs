/*
 * Parameterless handler type for the OnCDRChange event, hidden from COM by ComVisible(false).
 */
using System.Runtime.InteropServices;
namespace ESRI.PLTS.Framework.COM
{
	[ComVisible(false)]
	public delegate void ICDBEvents_OnCDRChangeEventHandler();
}
