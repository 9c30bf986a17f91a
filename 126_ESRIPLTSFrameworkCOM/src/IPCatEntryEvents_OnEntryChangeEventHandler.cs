/*
 * Delegate matching OnEntryChange so a managed handler can receive the event arguments;
 * ComVisible(false) keeps it out of COM.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;


namespace ESRI.PLTS.Framework.COM
{
	[ComVisible(false)]
	public delegate void IPCatEntryEvents_OnEntryChangeEventHandler([In][MarshalAs(UnmanagedType.Interface)] IPCatEntryEventArgs pPCatEntryEventArgs);
}
