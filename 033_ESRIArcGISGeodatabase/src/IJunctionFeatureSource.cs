/*
 * Passes calls through COM interop to a native object that keeps a junction feature source's
 * connectivity groups, either for the whole class or per subtype code, plus a connectivity policy
 * for each subtype code.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	[ComImport]
	[Guid("442ACE6E-78CA-452F-91E9-405534CC9D27")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IJunctionFeatureSource
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddClassConnectivityGroup([In()] int group);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAllClassConnectivityGroups();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddSubtypeConnectivityGroup([In()] int SubtypeCode, [In()] int group);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAllSubtypeConnectivityGroups([In()] int SubtypeCode);

		/// <summary>
		/// Marked SpecialName because the policy is indexed by subtype code, so C# callers use
		/// these get_ and set_ methods directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		esriNetworkJunctionConnectivityPolicy get_SubtypeConnectivityPolicy([In()] int SubtypeCode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void set_SubtypeConnectivityPolicy([In()] int SubtypeCode, [In()] esriNetworkJunctionConnectivityPolicy policy);
	}
}
