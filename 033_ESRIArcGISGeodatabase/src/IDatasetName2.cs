/*
 * Describes a dataset by name rather than as an opened object: name, category and workspace name
 * can be read and written, while type and subset names are read-only. Names and references cross
 * the COM boundary as BSTRs and interface pointers.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("033D515E-0F94-4C23-8EB8-DAFF16B1F17B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDatasetName2 : ESRI.ArcGIS.Geodatabase.IDatasetName
	{
		/// <summary>
		/// Base members are repeated because COM interop does not carry vtable slots across managed
		/// interface inheritance, and their order here sets the slots.
		/// </summary>
		[DispId(1610678272)]
		string Name {[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set;}
		[DispId(1610678274)]
		ESRI.ArcGIS.Geodatabase.esriDatasetType Type {[MethodImpl(MethodImplOptions.InternalCall)] get;}
		[DispId(1610678275)]
		string Category {[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set;}
		/// <summary>
		/// Refers to the workspace through an IWorkspaceName interface, so the whole description
		/// stays name-based.
		/// </summary>
		[DispId(1610678277)]
		ESRI.ArcGIS.Geodatabase.IWorkspaceName WorkspaceName {[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.Interface)] set;}
		/// <summary>
		/// Read-only enumerator of subset names, marshalled as a COM interface.
		/// </summary>
		[DispId(1610678279)]
		ESRI.ArcGIS.Geodatabase.IEnumDatasetName SubsetNames {[MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get;}
	}
}
