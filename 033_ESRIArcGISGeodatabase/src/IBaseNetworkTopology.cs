/*
 * Declares a COM interface whose methods take an extent or an update-info value and return results
 * such as a timestamp, an error flag and counts through out parameters.
 */
namespace ESRI.ArcGIS.Geodatabase {
	using System.Runtime.InteropServices;

	[Guid("7054DC68-1A23-4A3D-92AB-AF90F1C7B426")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IBaseNetworkTopology {
		void ValidateNetworkTopology([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, [In] bool asynchronous, out double TimeStamp, out bool HasErrors, out int dirtyAreasCount, out bool fullUpdate);
		/// <summary>
		/// The return value is marshaled as a VARIANT_BOOL, the two-byte COM boolean, instead of
		/// the default four-byte BOOL.
		/// </summary>
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool HasValidNetworkTopology();
		void NetworkTopologyUpdateInfo([In] esriIndexUpdateInfo indexUpdateInfo, out double time, out int duration);
		/// <summary>
		/// This getter takes an argument, so C# exposes it as the method
		/// get_NetworkTopologyUpdateMoments rather than as a property.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.esriSystem.IDoubleArray get_NetworkTopologyUpdateMoments([In] esriIndexUpdateInfo indexUpdateInfo);
		void ValidateNetworkTopologyEx([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IIndexedGUIDSets SelectionSet, [In] bool asynchronous, [In] bool preserveEIDs, [In] bool respectDAs, out double TimeStamp, out bool HasErrors, out int dirtyAreasCount, out bool fullUpdate);
	}
}
