/*
 * Extends the terrain edit COM interface with UpdateExtent, which takes a cancel tracker just as
 * Build does. The parent's methods are declared again because a ComImport interface gets no vtable
 * slots from the interface it derives from.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// This Guid gives the extended interface its own ID, separate from the parent's. Casting a
	/// terrain object to this type therefore queries for a different interface.
	/// </summary>
	[ComImport()]
	[Guid("ED9009EB-18F0-436E-9385-0F0007DD1F90")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITerrainEdit2 : ITerrainEdit
	{
		#region Methods from parent interfaces

		/// <summary>
		/// The repeated members must match the parent's list exactly in order and signature,
		/// because they fill the first slots of this interface's vtable. Any change to the parent
		/// file needs the same change here.
		/// </summary>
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteDataSourceData([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddDataSourceData([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReplaceDataSourceData([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pAOI, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass pInFC, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Build([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);

		#endregion Methods from parent interfaces

		/// <summary>
		/// UpdateExtent must stay after all repeated parent members, in the slot right after Build.
		/// Moving it earlier would shift every later call onto the wrong native method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateExtent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
	}
}
