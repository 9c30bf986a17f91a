/*
 * Hidden COM interface with two argument-free getters, one returning an IField and the other a
 * loosely typed value.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Location
{
	[Guid("8986D461-8861-41CF-8A97-27D6C244D411")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeocodeServerSingleLine
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		IField GetSingleLineAddressField();
		/// <summary>
		/// Comes back as a VARIANT because of UnmanagedType.Struct, so callers must cast the object
		/// to whatever type it holds.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetDefaultInputFieldNames();
	}
}
