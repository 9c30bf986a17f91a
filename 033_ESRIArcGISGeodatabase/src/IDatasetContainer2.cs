/*
 * Extends the basic container with lookups keyed by dataset type: an enumerator, a count, a single
 * dataset by name, and an enumerator of names, plus creation from a data element. Every call goes
 * through the native vtable, so the member order below must match the native interface exactly.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("C826E861-DBFA-4B86-95FE-8352E287E284")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDatasetContainer2 : ESRI.ArcGIS.Geodatabase.IDatasetContainer
	{
		/// <summary>
		/// COM interop does not carry vtable slots across managed interface inheritance, so the
		/// base member is redeclared first to keep its slot ahead of the new members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddDataset([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset datasetToAdd);
		/// <summary>
		/// SpecialName get_ methods stand in for indexed properties keyed by dataset type, which C#
		/// cannot declare, so callers invoke them as ordinary methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IEnumDataset get_Datasets([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		int get_DatasetCount([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IDataset get_DatasetByName([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [In][MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IEnumDatasetName get_DatasetNames([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IDataset CreateDataset([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDEDataset DataElement);
	}
}
