/*
 * Declares the standard COM connection-point interface, through which an event sink is attached to
 * a source object and later detached.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#pragma warning disable 1591

	[Guid("B196B286-BAB4-101A-B69C-00AA00341D07")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IConnectionPoint
	{
		void GetConnectionInterface(out Guid pIID);
		void GetConnectionPointContainer([MarshalAs(UnmanagedType.Interface)] out IConnectionPointContainer ppCPC);
		/// <summary>
		/// Advise hands back a cookie in pdwCookie, and that same value must be passed to Unadvise
		/// to end the connection.
		/// </summary>
		void Advise([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkSink, out uint pdwCookie);
		void Unadvise([In] uint dwCookie);
		void EnumConnections([MarshalAs(UnmanagedType.Interface)] out IEnumConnections ppEnum);
	}
}
