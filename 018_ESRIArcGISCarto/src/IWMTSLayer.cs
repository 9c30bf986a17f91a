/*
 * Layer-side COM interface that connects from a connection name or takes an existing WMTS
 * connection.
 */
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("e817a24c-ba3e-4d03-892a-7b6eaa2a3128")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport()]
	public interface IWMTSLayer
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Connect([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName pConnectionName);
		
		/// <summary>
		/// Passed by ref, so the native side may replace the caller's connection reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void WMTSConnection([In, MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.GISClient.IWMTSConnection pConnection);
	}
}
