/*
 * Declares the dual, dispatchable contract that GPSyncLayerOptionClass implements: a read-only
 * layer ID, a read-write sync direction, and Init to set both. DefaultMember makes SyncDirection
 * the type's default member for reflection-based access.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Interface implemented by ESRI.ArcGIS.Geodatabase.GPSyncLayerOptionClass
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("SyncDirection"), Guid("DF582BE8-8995-4025-954A-4A9423693584")]
	public interface IGPSyncLayerOption
	{
		[DispId(1610940416)]
		int LayerID
		{
			get;
		}
		[DispId(1610940418)]
		esriSyncDirection SyncDirection
		{
			get;
			set;
		}
		/// <summary>
		/// The only shown way to assign LayerID, since that property declares just a getter.
		/// </summary>
		[DispId(1610940419)]
		void Init([In] int LayerID, [In] esriSyncDirection SyncDirection);
	}
}
