/*
 * Declares a COM interface that adds or removes a diagram flag given its type and element ID, or
 * clears flags given the type alone.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.InteropServices;

	[ComImport()]
	[Guid("61ACCBA5-1D52-4EE6-967C-51AA91CE4955")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetworkDiagramFlags
	{
		void AddFlag([In] esriDiagramFlagType flagType, [In] int flagEid);

		void RemoveFlag([In] esriDiagramFlagType flagType, [In] int flagEid);

		void ClearFlags([In] esriDiagramFlagType flagType);
	}
}
