/*
 * Declares a COM interface, extending IUtilityNetworkSource, that reports whether a given property
 * is supported. For each asset group and asset type code pair it also reports the edge
 * connectivity policy and the container split setting.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.esriSystem;
	
	[Guid("5B36D2C6-20D2-405C-8616-731BA7EE68A5"), ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEdgeSource : IUtilityNetworkSource
	{
		[SpecialName]
		bool get_SupportedProperty([In] esriNetworkSourceSupportedProperty Property);

		[SpecialName]
		esriNetworkEdgeConnectivityPolicy get_ConnectivityPolicy([In] int AssetGroupCode, [In] int AssetTypeCode);

		[SpecialName]
		bool get_ContainerSplitPolicy([In] int AssetGroupCode, [In] int AssetTypeCode);
	}
}
