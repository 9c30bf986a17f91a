/*
 * Declares a COM interface with one method that refreshes an extent and one read-only table
 * property.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType((System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation))]
	[System.Runtime.InteropServices.InterfaceType((System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown))]
	[System.Runtime.InteropServices.Guid("681441E2-EAEA-11D3-9F8A-00C04F6BDF06")]
	public interface IXYEventSource
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void RefreshExtent();
        /// <summary>
        /// Declared after RefreshExtent, so its getter takes the next vtable slot. Moving it above
        /// would swap the two native calls.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.ITable EventTable { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
