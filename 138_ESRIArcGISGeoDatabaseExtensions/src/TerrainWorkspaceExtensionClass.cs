/*
 * Exposes to managed code a COM workspace extension. It reports a name, a GUID, private dataset
 * names, data dictionary table names, and private tables together with the datasets that own them.
 * It also receives a workspace helper through Init and has a Shutdown call. Every member is an
 * extern InternalCall forwarded to the COM object, which holds all state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	[
	ComImport,
	TypeLibType(TypeLibTypeFlags.FCanCreate),
	ClassInterface(ClassInterfaceType.None),
	Guid("D472BD51-30DC-4E57-A5F6-469E92D934B3")
	]
	public class TerrainWorkspaceExtensionClass : TerrainWorkspaceExtension, IWorkspaceExtension, IWorkspaceExtension3, IWorkspaceExtensionControl
	{
		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		public virtual extern UID GUID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// get_PrivateDatasetNames is a method rather than a property because C# cannot declare a
		/// named property that takes a parameter; dtype selects which dataset type is listed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IEnumBSTR get_PrivateDatasetNames([In] esriDatasetType dtype);

		public virtual extern IEnumBSTR DataDictionaryTableNames
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// These explicit members give IWorkspaceExtension3 its own slots, while the public Name,
		/// GUID, get_PrivateDatasetNames and DataDictionaryTableNames serve the other interfaces
		/// that declare them.
		/// </summary>
		extern string IWorkspaceExtension3.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern UID IWorkspaceExtension3.GUID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern IEnumBSTR IWorkspaceExtension3.get_PrivateDatasetNames([In] esriDatasetType dtype);

		extern IEnumBSTR IWorkspaceExtension3.DataDictionaryTableNames
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool OwnsDatasetType([In] esriDatasetType DatasetType);

		public virtual extern IWorkspace Workspace
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Both enumerations are out parameters, so the caller's variables are overwritten with
		/// whatever the COM object returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrivateTableAndOwnerNames([MarshalAs(UnmanagedType.Interface)] out IEnumDatasetName privateTables, [MarshalAs(UnmanagedType.Interface)] out IEnumDatasetName owningDatasets);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IWorkspaceHelper WorkspaceHelper);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
	}
}
