/*
 * Exposes a native COM class to .NET. Every member here is an extern call that the runtime
 * forwards to the COM object, so this class has no managed fields or logic and all state lives on
 * the native side. Because the class is marked ComImport with ClassInterfaceType.None,
 * constructing it with new asks COM to create the class ID in the Guid attribute. Strings cross as
 * BSTRs, and interface arguments and results cross as COM interface pointers. Several interfaces
 * declare the same members, and those repeats are implemented explicitly, so they can only be
 * reached through a reference typed as that interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// The Guid is the class ID that COM instantiates when this type is constructed. Changing it
	/// would bind new instances to a different native class, or to none. FCanCreate marks the class
	/// as creatable from the type library.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("4FC3B53D-CA2C-47FB-BEB0-B3EBCD3D68F5")]
	[ClassInterface(ClassInterfaceType.None)]
	public class MosaicWorkspaceExtensionClass : 
		IMosaicWorkspaceExtension,
		MosaicWorkspaceExtension,
		ESRI.ArcGIS.Geodatabase.IWorkspaceExtension,
		ESRI.ArcGIS.Geodatabase.IWorkspaceExtension2,
		ESRI.ArcGIS.Geodatabase.IWorkspaceExtensionControl,
		ESRI.ArcGIS.Geodatabase.IDatasetContainer,
		ESRI.ArcGIS.Geodatabase.IDatasetContainer2,
		ESRI.ArcGIS.Geodatabase.IDatasetContainer3
	{
		/// <summary>
		/// Both strings are marshaled as BSTRs and the three interface arguments as COM pointers.
		/// The returned IMosaicDataset arrives wrapped in a runtime-callable wrapper. A failing
		/// HRESULT from the native call surfaces as an exception instead of a return code.
		/// </summary>
		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IMosaicDataset CreateMosaicDataset([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSpatialReference, [In][MarshalAs(UnmanagedType.Interface)] ICreateMosaicDatasetParameters pParameters, [In][MarshalAs(UnmanagedType.BStr)] string configurationKeyword);

		/// <summary>
		/// Takes the same arguments as CreateMosaicDataset, plus an IRasterCatalog and a
		/// DefinitionQuery string between the spatial reference and the parameters. Marshaling is
		/// positional, so the argument order must match the native signature exactly.
		/// </summary>
		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IMosaicDataset CreateReferencedMosaicDataset([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ISpatialReference pSpatialReference, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRasterCatalog pExternalCatalog, [In][MarshalAs(UnmanagedType.BStr)] string DefinitionQuery, [In][MarshalAs(UnmanagedType.Interface)] ICreateMosaicDatasetParameters pParameters, [In][MarshalAs(UnmanagedType.BStr)] string configurationKeyword);

		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IMosaicDataset OpenMosaicDataset([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteMosaicDataset([In][MarshalAs(UnmanagedType.BStr)] string Name);

		public virtual extern string Name
		{
			[return : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern ESRI.ArcGIS.esriSystem.UID GUID
		{
			[return : MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Written as a get_ method because COM exposes it as a property getter that takes a
		/// parameter, here the esriDatasetType to list names for.
		/// </summary>
		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.esriSystem.IEnumBSTR get_PrivateDatasetNames([In] ESRI.ArcGIS.Geodatabase.esriDatasetType dtype);

		public virtual extern ESRI.ArcGIS.esriSystem.IEnumBSTR DataDictionaryTableNames
		{
			[return : MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Explicit implementation of the Name declared by IWorkspaceExtension2. It runs only when
		/// the caller holds a reference typed as that interface; calls through the class itself use
		/// the public Name above. The next three explicit members follow the same pattern.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IWorkspaceExtension2.Name
		{
			[return : MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Geodatabase.IWorkspaceExtension2.GUID
		{
			[return : MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.esriSystem.IEnumBSTR ESRI.ArcGIS.Geodatabase.IWorkspaceExtension2.get_PrivateDatasetNames([In] ESRI.ArcGIS.Geodatabase.esriDatasetType dtype);

		extern ESRI.ArcGIS.esriSystem.IEnumBSTR ESRI.ArcGIS.Geodatabase.IWorkspaceExtension2.DataDictionaryTableNames
		{
			[return : MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OwnsDatasetType([In] ESRI.ArcGIS.Geodatabase.esriDatasetType DatasetType);

		public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspace Workspace
		{
			[return : MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspaceHelper WorkspaceHelper);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		/// <summary>
		/// AddDataset is declared three times: once publicly and twice explicitly, for
		/// IDatasetContainer2 and IDatasetContainer3. Each declaration binds to its own interface
		/// slot, so the static type of the caller's reference decides which one runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddDataset([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset datasetToAdd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IDatasetContainer2.AddDataset([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset datasetToAdd);

		/// <summary>
		/// Neither the type nor the index is checked in managed code. Out-of-range values go
		/// straight to the native object, and any failure comes back as an exception.
		/// </summary>
		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDataset get_Dataset([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [In] int Index);

		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDataset get_Datasets([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_DatasetCount([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);

		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDataset get_DatasetByName([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [In][MarshalAs(UnmanagedType.BStr)] string Name);

		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName get_DatasetNames([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);

		/// <summary>
		/// Returned as an IEnumDatasetType enumerator instead of an array. Callers walk it through
		/// the enumerator's own interface methods.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDatasetType DatasetTypes
		{
			[return : MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Takes a data element (IDEDataset) describing the dataset to create, and returns the
		/// resulting IDataset as a COM interface.
		/// </summary>
		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDataset CreateDataset([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDEDataset DataElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IDatasetContainer3.AddDataset([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataset datasetToAdd);

		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IDatasetContainer3.get_Dataset([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [In] int Index);

		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDatasetContainer3.get_Datasets([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int ESRI.ArcGIS.Geodatabase.IDatasetContainer3.get_DatasetCount([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);

		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IDatasetContainer3.get_DatasetByName([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [In][MarshalAs(UnmanagedType.BStr)] string Name);

		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName ESRI.ArcGIS.Geodatabase.IDatasetContainer3.get_DatasetNames([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type);

		extern ESRI.ArcGIS.Geodatabase.IEnumDatasetType ESRI.ArcGIS.Geodatabase.IDatasetContainer3.DatasetTypes
		{
			[return : MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IDatasetContainer3.CreateDataset([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDEDataset DataElement);

		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IDataset get_DatasetByID([In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [In] int DatasetID);
	}
}
