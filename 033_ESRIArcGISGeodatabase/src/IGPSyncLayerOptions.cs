/*
 * Declares the dual, dispatchable collection contract that GPSyncLayerOptionsClass implements.
 * Add, Insert, Remove and RemoveAll change the list, and Count, also the default member, reports
 * its size.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Interface implemented by ESRI.ArcGIS.Geodatabase.GPSyncLayerOptionsClass
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Count"), Guid("24910AFC-E204-4A3D-9343-108C091C90B3")]
	public interface IGPSyncLayerOptions
	{
		[DispId(1610940420)]
		int Count
		{
			get;
		}
		[DispId(1610940417)]
		void Add([In, MarshalAs(UnmanagedType.Interface)] IGPSyncLayerOption layerOption);

		/// <summary>
		/// Index is only a position handed to the implementing COM object, which is responsible for
		/// its range.
		/// </summary>
		[DispId(1610940418)]
		void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IGPSyncLayerOption layerOption);

		[DispId(1610940419)]
		void Remove([In] int Index);

		[DispId(1610940421)]
		void RemoveAll();
	}
}
