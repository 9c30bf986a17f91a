/*
 * Declares the COM callback interface for terrain edit notifications. It has three build callbacks
 * that receive an envelope and three reconcile callbacks that take no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// Callbacks bind by vtable slot just as the edit interfaces do, so the six methods must keep
	/// this order.
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("F008BA42-5126-4DAF-88EC-005AF3A60083")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITerrainEditEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnBuild([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnUndoBuild([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnRedoBuild([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnReconcile();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnUndoReconcile();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnRedoReconcile();
	}
}
