/*
 * Gives .NET code access to a native COM feature dataset extension through extern InternalCall
 * stubs, so every call runs in the coclass named by the GUID. Init receives the owning feature
 * dataset. The other members add, enumerate, count and look up datasets by type and by name, ID or
 * index, or create a dataset from a data element.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// ClassInterfaceType.None means callers use the listed interfaces. Unlike
	/// NetworkDatasetNameClass, this class has no FCanCreate type library flag.
	/// </summary>
	[ComImport,
	ClassInterface(ClassInterfaceType.None),
	Guid("C9C119F6-A49C-4BB9-948B-CF04C30701D4")]
	public class NetworkDatasetFDExtensionClass : NetworkDatasetFDExtension, IFeatureDatasetExtension, IDatasetContainer3, IDatasetEdit
	{
		/// <summary>
		/// Takes the owning feature dataset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void Init([In, MarshalAs(UnmanagedType.Interface)] IFeatureDataset Dataset);
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void AddDataset([In, MarshalAs(UnmanagedType.Interface)] IDataset datasetToAdd);
		/// <summary>
		/// Every lookup is scoped by esriDatasetType, so each type has its own set of datasets for
		/// counting, enumeration and lookup.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern IEnumDataset get_Datasets([In] esriDatasetType Type);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] virtual public extern int get_DatasetCount([In] esriDatasetType Type);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern IDataset get_DatasetByName([In] esriDatasetType Type, [In, MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern IEnumDatasetName get_DatasetNames([In] esriDatasetType Type);
		/// <summary>
		/// Creates a dataset from a data element description and returns it as IDataset.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern IDataset CreateDataset([In, MarshalAs(UnmanagedType.Interface)] IDEDataset DataElement);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.Interface)] virtual public extern IDataset get_DatasetByID([In] esriDatasetType Type, [In] int DatasetID);
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern bool IsBeingEdited();

		// IDatasetContainer3 members, as the interface declares them.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Geodatabase.IDatasetContainer3.get_Dataset([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriDatasetType Type, [System.Runtime.InteropServices.In] int Index);
		/// <summary>
		/// Lists which dataset types the container holds, so callers can pass each one to the
		/// type-scoped lookups above.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IEnumDatasetType ESRI.ArcGIS.Geodatabase.IDatasetContainer3.DatasetTypes { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	}
}
