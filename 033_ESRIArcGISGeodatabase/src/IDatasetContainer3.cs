/*
 * Builds on the typed-lookup container by adding access by position and by numeric ID, and a
 * property that enumerates the dataset types present. Like its base, it redeclares every inherited
 * member so that the full vtable is laid out in one managed declaration. Each lookup combines a
 * dataset type with a second key: an index, a name or an ID.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("1B7498C6-F47B-4AC6-A716-835B702A9CAC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDatasetContainer3 : ESRI.ArcGIS.Geodatabase.IDatasetContainer2
	{
		/// <summary>
		/// Repeated from both base interfaces because managed inheritance supplies no vtable slots
		/// for a ComImport interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddDataset([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset datasetToAdd);
		/// <summary>
		/// Sits ahead of the inherited getters, so this vtable order differs from
		/// IDatasetContainer2's and must stay exactly as written.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IDataset get_Dataset([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [In] int Index);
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
		/// <summary>
		/// Takes no key, so it is an ordinary C# getter rather than a get_ method, and its position
		/// between the getters and CreateDataset fixes its slot.
		/// </summary>
		ESRI.ArcGIS.Geodatabase.IEnumDatasetType DatasetTypes { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IDataset CreateDataset([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDEDataset DataElement);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IDataset get_DatasetByID([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [In] int DatasetID);
	}
}
