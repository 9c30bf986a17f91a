/*
 * Declares managed wrappers for three COM classes of the terrain extension: a terrain data source,
 * a terrain feature-dataset extension and a per-field statistics object. Each class is marked
 * ComImport with a fixed CLSID, so constructing one with new asks the runtime to create the
 * matching COM object. No extern member has a managed body; the runtime marshals each call to the
 * COM object through the interface that declares that member. GetFieldStatistics on the data
 * source returns an ITerrainFieldStatistics, which is the interface the third class implements. No
 * class declares fields, so all state lives in the COM objects.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so COM clients reach these
	/// members only through the listed interfaces. FCanCreate marks this coclass as creatable, a
	/// flag the other two classes do not carry.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("2FBEA8FD-19F5-4CC6-8D99-FB921FCAE57D")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	public class TerrainDataSourceClass : TerrainDataSource, ITerrainDataSource, ITerrainEmbeddedDataSource, ITerrainEmbeddedDataSource2
	{
		/// <summary>
		/// Both bounds are passed in by value and no managed code checks them. A failing HRESULT
		/// from the COM call surfaces as a .NET exception, which is the default for interop methods
		/// without PreserveSig.
		/// </summary>
		public virtual extern void SetResolutionBounds([System.Runtime.InteropServices.In()] double lowerBound, [System.Runtime.InteropServices.In()] double upperBound);

		/// <summary>
		/// Both out values are written by the COM call, so callers need not initialise them.
		/// Calling this after SetResolutionBounds reads back the pair the object holds.
		/// </summary>
		public virtual extern void QueryResolutionBounds(out double pLowerBound, out double pUpperBound);
		/// <summary>
		/// The string array crosses as a COM interface pointer (UnmanagedType.Interface). This
		/// public method and the explicit ITerrainEmbeddedDataSource2 one below occupy separate
		/// slots, so the one that runs depends on the reference type used for the call.
		/// </summary>
		public virtual extern void SetReservedFields([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pFields);

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IStringArray GetReservedFields();
		/// <summary>
		/// This is an explicit implementation, so it is reachable only after casting the object to
		/// ITerrainEmbeddedDataSource2, not through a TerrainDataSourceClass reference.
		/// </summary>
		extern bool ITerrainEmbeddedDataSource2.ToBeEmbedded
		{
			get;
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// The name is marshalled as a BSTR in both directions. As with ToBeEmbedded, it is exposed
		/// only through the ITerrainEmbeddedDataSource2 interface.
		/// </summary>
		extern string ITerrainEmbeddedDataSource2.Name
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// This is the ITerrainEmbeddedDataSource2 slot for setting reserved fields, and it is
		/// distinct from the public SetReservedFields above even though the signature is identical.
		/// </summary>
		extern void ITerrainEmbeddedDataSource2.SetReservedFields([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray pFields);

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern ESRI.ArcGIS.esriSystem.IStringArray ITerrainEmbeddedDataSource2.GetReservedFields();

		/// <summary>
		/// FieldName crosses as a BSTR. The returned statistics object is an interface reference,
		/// and its members are described on TerrainFieldStatisticsClass below.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.GeoDatabaseExtensions.ITerrainFieldStatistics GetFieldStatistics([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FieldName);

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray GetReservedFieldStatistics();
	}

	/// <summary>
	/// This class carries no FCanCreate flag, unlike TerrainDataSourceClass. It implements
	/// IDatasetContainer through IDatasetContainer3, and each interface version gets its own vtable
	/// entries.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("9A88D1B2-A418-4AD7-9107-FE41DE647FAF")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class TerrainFeatureDatasetExtensionClass : TerrainFeatureDatasetExtension, ESRI.ArcGIS.Geodatabase.IFeatureDatasetExtension, ESRI.ArcGIS.Geodatabase.IDatasetContainer, ESRI.ArcGIS.Geodatabase.IDatasetContainer2, ESRI.ArcGIS.Geodatabase.IDatasetContainer3
	{
		public virtual extern ESRI.ArcGIS.Geodatabase.IFeatureDataset FeatureDataset
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Init is the only member here that takes a feature dataset in, while the FeatureDataset
		/// getter above only reads one out.
		/// </summary>
		public virtual extern void Init([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureDataset Dataset);

		/// <summary>
		/// This public AddDataset serves IDatasetContainer. The explicit IDatasetContainer2 and
		/// IDatasetContainer3 versions give those interfaces their own entries, so a call made
		/// through one of those references dispatches there instead.
		/// </summary>
		public virtual extern void AddDataset([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset datasetToAdd);

		extern void ESRI.ArcGIS.Geodatabase.IDatasetContainer2.AddDataset([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset datasetToAdd);

		/// <summary>
		/// C# has no parameterized properties, so each indexed COM property appears as a get_
		/// method that takes its arguments. Here Type filters the kind of dataset and Index picks
		/// one within that kind.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDataset get_Dataset([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [System.Runtime.InteropServices.In()] int Index);

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDataset get_Datasets([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);

		/// <summary>
		/// This count is per esriDatasetType, so it takes the same Type filter as get_Dataset and
		/// get_Datasets.
		/// </summary>
		public virtual extern int get_DatasetCount([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDataset get_DatasetByName([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName get_DatasetNames([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);

		public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDatasetType DatasetTypes { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDataset CreateDataset([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDEDataset DataElement);

		/// <summary>
		/// The block from here repeats the whole container surface as explicit IDatasetContainer3
		/// members, so code holding an IDatasetContainer3 reference calls these entries rather than
		/// the public ones.
		/// </summary>
		extern void ESRI.ArcGIS.Geodatabase.IDatasetContainer3.AddDataset([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset datasetToAdd);
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IDatasetContainer3.get_Dataset([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [System.Runtime.InteropServices.In()] int Index);
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDatasetContainer3.get_Datasets([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);
		extern int ESRI.ArcGIS.Geodatabase.IDatasetContainer3.get_DatasetCount([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IDatasetContainer3.get_DatasetByName([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName ESRI.ArcGIS.Geodatabase.IDatasetContainer3.get_DatasetNames([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);
		extern ESRI.ArcGIS.Geodatabase.IEnumDatasetType ESRI.ArcGIS.Geodatabase.IDatasetContainer3.DatasetTypes { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IDatasetContainer3.CreateDataset([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDEDataset DataElement);

		/// <summary>
		/// Lookup by ID exists only as this public method and has no explicit duplicate in the
		/// IDatasetContainer3 block above.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDataset get_DatasetByID([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [System.Runtime.InteropServices.In()] int DatasetID);
	}

	/// <summary>
	/// This class is a plain COM wrapper with no FCanCreate flag, and its members are read-only
	/// accessors.
	/// </summary>
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.Guid("CE7821B4-04AE-4518-842B-07D66FF6E605")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class TerrainFieldStatisticsClass : TerrainFieldStatistics, ITerrainFieldStatistics
	{
		/// <summary>
		/// The unique values come back in two typed forms, ILongArray here and IDoubleArray below.
		/// No getter caches its result on the managed side, so every call goes to COM.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.ILongArray GetUniqueValuesAsLong();

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IDoubleArray GetUniqueValuesAsDouble();

		/// <summary>
		/// The counts are returned in a separate IDoubleArray from the values themselves.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IDoubleArray GetUniqueValueCounts();
	}
}
