/*
 * Extends the spatial cache interface with a full-cache flag, the cache extent, and FillCacheEx,
 * which takes an expansion factor alongside the extent.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Geometry;

	[Guid("9078F181-BB75-11D4-9FEB-00C04F6BDF0C")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISpatialCacheManager2 : ISpatialCacheManager
	{
		/// <summary>
		/// These are redeclared in the base's order so they keep the first two vtable slots ahead
		/// of the new members.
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
		void FillCacheEx([MarshalAs(UnmanagedType.Interface)] IEnvelope Extent, double expansionFactor);
	}
}
