/*
 * Returns the edit state through out parameters instead of a return value, pairing the flag with
 * an HRESULT reason that UnmanagedType.Error marshals as an int.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("60E8162B-1AE0-11D4-9FB1-00C04F6BDF0C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDatasetEditEx
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void IsBeingEdited(out bool IsBeingEdited, [MarshalAs(UnmanagedType.Error)] out int hrReason);
	}
}
