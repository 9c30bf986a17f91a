/*
 * Lets a caller hand an existing dataset to a native container; the argument is marshalled as a
 * COM interface pointer, and a failing HRESULT surfaces as a managed exception.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("BD770969-EFB7-11D3-9FA2-00C04F6BDF0C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDatasetContainer
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddDataset([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset datasetToAdd);
	}
}
