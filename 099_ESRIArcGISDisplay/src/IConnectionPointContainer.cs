/*
 * Declares the standard COM connection-point container interface, which lists a source object's
 * connection points or finds the one for a given interface ID.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#pragma warning disable 1591

	[Guid("B196B284-BAB4-101A-B69C-00AA00341D07")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IConnectionPointContainer
	{
		void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
		/// <summary>
		/// riid is passed by ref to match the COM pointer-to-GUID parameter.
		/// </summary>
		void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
	}
}
