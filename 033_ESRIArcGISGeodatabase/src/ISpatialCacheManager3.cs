/*
 * Adds a readable expansion factor and a fill call that takes an ITrackCancel, so a caller can
 * pass a cancel tracker along with the extent and expansion factor.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;


	[Guid("74D077B7-4F42-439D-8ACA-2433CBD15916")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISpatialCacheManager3 : ISpatialCacheManager2
	{
		/// <summary>
		/// All of ISpatialCacheManager2's members are repeated here in its order, so the two new
		/// members land after them in the vtable.
		/// </summary>
		new void FillCache([MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
		new void EmptyCache();
		[DispId(1610678274)]
		bool CacheIsFull { get; }
		[DispId(1610678275)]
		IEnvelope CacheExtent
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		new void FillCacheEx([MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, double expansionFactor);
		[DispId(1610743809)]
		double CacheExpansionFactor { get; }
		void FillCacheWithCancel([MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, double expansionFactor, [MarshalAs(UnmanagedType.Interface)] ITrackCancel cancelTraker);
	}
}
