/*
 * COM interop declaration for an operation that gathers layers through AddLayer and uses
 * SetDestinationInfo to record the map, index and group they go into.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
namespace ESRI.ArcGIS.ArcMapUI
{
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("1AC6F042-C7C8-464B-BB0F-6FC5A7F7C12E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IAddLayersOperation
	{
		void AddLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer Layer);
		/// <summary>
		/// The group is marshaled as plain IUnknown, so any COM object can be passed in that slot.
		/// </summary>
		void SetDestinationInfo(int atIndex, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap pDestinationMap, [MarshalAs(UnmanagedType.IUnknown)] object pDestinationGroup);
	}
}
