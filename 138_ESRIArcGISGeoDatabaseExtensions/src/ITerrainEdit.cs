/*
 * Declares a COM interface through which managed code asks the native terrain object to add and
 * remove data sources and pyramid levels, change their max scale and resolution bounds, delete,
 * add or replace source data inside an envelope, and build. Every member is a bare declaration, so
 * each call goes straight to the COM object and no managed logic runs in between.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// The Guid is the interface ID the runtime uses when it queries the COM object. With an
	/// IUnknown-based layout, methods bind to vtable slots in declaration order, so members must
	/// not be reordered or inserted.
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("8E9C9736-60B1-4DB5-AF18-ED40F41D4714")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITerrainEdit
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddDataSource([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.ITerrainDataSource pDataSource);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveDataSource([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddPyramidLevel([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.ITerrainPyramidLevel pPyramidLevel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemovePyramidLevel([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ChangeMaxScale([In] int Index, [In] int newScale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ChangeResolutionBounds([In] int Index, [In] double lowerBound, [In] double upperBound);

		/// <summary>
		/// No member sets PreserveSig, so a failing HRESULT from any of these calls is thrown as a
		/// COMException instead of being returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteDataSourceData([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddDataSourceData([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReplaceDataSourceData([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Build([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
	}
}
