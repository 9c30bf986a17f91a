/*
 * COM interface with one argument-free method, Select, called through the vtable with no return
 * value.
 */
namespace ESRI.ArcGIS.Catalog
{
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("6ECFBC99-B4EE-4471-A81D-BAB3FEA34E3A")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISearchResultsIdentifyObject
	{
		/// <summary>
		/// No inputs or result; a failure appears only as a COM exception from the HRESULT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Select();
	}
}
