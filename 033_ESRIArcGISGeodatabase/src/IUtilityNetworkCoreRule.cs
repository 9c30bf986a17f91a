/*
 * Reads rules from a native object through an IUnknown-only COM interface. Rules hands back an
 * IArray. RuleDescription turns one int rule ID into three groups of names plus a creation date,
 * all returned as strings.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Interface IUtilityNetworkCoreRule 
	/// </summary>
	[Guid("9E69D91E-D28A-49B3-B989-D9522DB78D22")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IUtilityNetworkCoreRule
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Rules([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.esriSystem.IArray Rules);
		/// <summary>
		/// Each of the thirteen outputs is a BSTR, which the marshaller copies into a managed
		/// string and then frees. The names ending in 1, 2 and 3 form three groups of network
		/// source, asset group, asset type and terminal. CreationDate arrives as text, not as a
		/// DateTime.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RuleDescription([In] int RuleID, [MarshalAs(UnmanagedType.BStr)] out string networkSourceName1, [MarshalAs(UnmanagedType.BStr)] out string assetGroupName1, [MarshalAs(UnmanagedType.BStr)] out string assetTypeName1, [MarshalAs(UnmanagedType.BStr)] out string terminalName1, [MarshalAs(UnmanagedType.BStr)] out string networkSourceName2, [MarshalAs(UnmanagedType.BStr)] out string assetGroupName2, [MarshalAs(UnmanagedType.BStr)] out string assetTypeName2, [MarshalAs(UnmanagedType.BStr)] out string terminalName2, [MarshalAs(UnmanagedType.BStr)] out string networkSourceName3, [MarshalAs(UnmanagedType.BStr)] out string assetGroupName3, [MarshalAs(UnmanagedType.BStr)] out string assetTypeName3, [MarshalAs(UnmanagedType.BStr)] out string terminalName3, [MarshalAs(UnmanagedType.BStr)] out string CreationDate);
	}
}
