/*
 * Declares a read-only COM interface that describes one directions attribute mapping through its
 * key name, display name, network attribute data type and usage type.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.esriSystem;
	
	[Guid("8F8D0084-4C8D-42E9-BD23-503FD1DB10F9"), ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDirectionsAttributeMappingDescriptor
	{
		/// <summary>
		/// The DispId values fix the dispatch identifiers of these getters, and the strings come
		/// back as BSTRs.
		/// </summary>
		[DispId(1610678272)]
		string KeyName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678273)]
		string DisplayName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678274)]
		esriNetworkAttributeDataType DataType
		{
			get;
		}

		[DispId(1610678275)]
		esriNetworkAttributeUsageType UsageType
		{
			get;
		}
	}
}
