/*
 * Declares a read-only COM interface for a directions field mapping: a key name, a display name
 * that depends on edge direction, a mapping type, and arrays of supported data types and source
 * types.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS;
	using ESRI.ArcGIS.esriSystem;
	
	[Guid("DAA03537-00E6-4BE3-8EF8-94DFEFC9BEF4")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDirectionsFieldMappingDescriptor
	{
		[DispId(1610678272)]
		string KeyName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// IndexerName exposes this indexer as DisplayName outside C#, so the edge direction acts
		/// as its argument.
		/// </summary>
		[DispId(1610678273)]
		[IndexerName("DisplayName")]
		string this[[In] esriNetworkEdgeDirection Direction]
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678274)]
		esriDirectionsFieldMappingType MappingType
		{
			get;
		}

		[DispId(1610678275)]
		ILongArray SupportedDataTypes
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678276)]
		ILongArray SupportedSourceTypes
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
