/*
 * Asks native code, on every call, whether the dataset is being edited, and returns the answer as
 * a bool.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("448C5D21-9746-11D1-89E2-006097AFF44E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDatasetEdit
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsBeingEdited();
	}
}
