/*
 * Exposes a COM class to .NET as a runtime-callable wrapper. Creating it with new asks COM for the
 * object registered under the class GUID. Each member is an extern call that the runtime forwards
 * to the same method on that object's interface. One instance serves the workspace-extension,
 * dataset-container and dataset-edit interfaces, so a caller may cast it to any of them. The
 * managed type has no fields, so any state or required call order lives in the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// ComImport uses this GUID as the CLSID when the class is constructed; ClassInterface None
	/// generates no class interface, so callers go through the listed interfaces.
	/// </summary>
	[Guid("4C1B151C-48C3-46C5-AB57-E6B941A1D00A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class NetworkDatasetWorkspaceExtensionClass : NetworkDatasetWorkspaceExtension, IWorkspaceExtension2, IWorkspaceExtensionControl, IDatasetContainer3, IDatasetEdit
	{
		/// <summary>
		/// With InternalCall and extern there is no managed body; COM interop supplies the call to
		/// the underlying object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OwnsDatasetType([In] esriDatasetType DatasetType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceHelper WorkspaceHelper);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddDataset([In] [MarshalAs(UnmanagedType.Interface)] IDataset datasetToAdd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumDataset get_Datasets([In] esriDatasetType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_DatasetCount([In] esriDatasetType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset get_DatasetByName([In] esriDatasetType Type, [In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumDatasetName get_DatasetNames([In] esriDatasetType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset CreateDataset([In] [MarshalAs(UnmanagedType.Interface)] IDEDataset DataElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataset get_DatasetByID([In] esriDatasetType Type, [In] int DatasetID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsBeingEdited();

		// IDatasetContainer3 members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IDatasetContainer3.get_Dataset([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// This is an explicit implementation, so it is reachable only through an
		/// IDatasetContainer3 reference.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IEnumDatasetType ESRI.ArcGIS.Geodatabase.IDatasetContainer3.DatasetTypes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

		/// <summary>
		/// The BSTR result is converted to a managed string.
		/// </summary>
		extern string IWorkspaceExtension2.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		extern ESRI.ArcGIS.esriSystem.UID IWorkspaceExtension2.GUID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// This is explicitly implemented, so callers must cast to IWorkspaceExtension2.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.esriSystem.IEnumBSTR IWorkspaceExtension2.get_PrivateDatasetNames([In] esriDatasetType dtype);
		extern ESRI.ArcGIS.esriSystem.IEnumBSTR IWorkspaceExtension2.DataDictionaryTableNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
