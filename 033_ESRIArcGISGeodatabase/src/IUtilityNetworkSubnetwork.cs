/*
 * Declares a COM interface, bound by its GUID and called through IUnknown, for creating a
 * subnetwork manager and for enabling, disabling and deleting subnetwork controllers. String
 * arguments are marshalled as BSTRs and interface results as COM interface pointers.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport, Guid("80E027D0-DCFD-47D4-A95E-71B9FAADFEED"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IUtilityNetworkSubnetwork
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IUNSubnetworkManager CreateSubnetworkManager();
		/// <summary>
		/// Returns a C# long, a 64-bit value, and takes five BSTR text arguments after the source,
		/// global ID and terminal identifiers.
		/// </summary>
		long EnableSubnetworkController([In] int NetworkSourceID, [In] Guid featureGlobalID, [In] int TerminalID, [In, MarshalAs(UnmanagedType.BStr)] string subnetworkControllerName, [In, MarshalAs(UnmanagedType.BStr)] string SubnetworkName, [In, MarshalAs(UnmanagedType.BStr)] string TierName, [In, MarshalAs(UnmanagedType.BStr)] string Description, [In, MarshalAs(UnmanagedType.BStr)] string notes);
		void DisableSubnetworkController([In] int SourceID, [In] Guid featureGlobalID, [In] int TerminalID);
		void DeleteSubnetworkControllers([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStringArray GlobalIDs);
	}
}
