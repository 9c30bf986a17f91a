/*
 * Declares a COM interface with a single call that updates a parcel dataset's schema from the
 * IDEParcelDataset data element it receives.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;

	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("EDC2F207-5191-4A1C-959C-E2BF56A47691")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IParcelDatasetSchemaEdit
	{
		void UpdateSchema([In][MarshalAs(UnmanagedType.Interface)] IDEParcelDataset DataElement);
	}
}
