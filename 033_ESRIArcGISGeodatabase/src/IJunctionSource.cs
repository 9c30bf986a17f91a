/*
 * Gives COM access to a junction source, adding to IUtilityNetworkSource getters that take
 * arguments, so C# calls them as get_ methods.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;


	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("126045D8-1AA9-4DEE-9131-316117C6DD12")]
	public interface IJunctionSource : IUtilityNetworkSource
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bool get_SupportedProperty([In()] esriNetworkSourceSupportedProperty Property);

		/// <summary>
		/// Takes an asset group code and an asset type code together and returns one int ID for
		/// that pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		int get_TerminalConfigurationID([In()] int AssetGroupCode, [In()] int AssetTypeCode);
	}
}
