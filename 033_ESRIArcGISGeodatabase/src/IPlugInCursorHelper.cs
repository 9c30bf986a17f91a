/*
 * Declares a COM cursor interface: callers advance with NextRecord, check IsFinished, then copy
 * the current record into a row buffer and its shape into a geometry they supply.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.InteropServices;

	using ESRI.ArcGIS.Geometry;

	[Guid("B91A4256-1D0A-46DD-B8A1-A237DEDD539F")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPlugInCursorHelper
	{
		void NextRecord();

		bool IsFinished();

		long QueryValues([In][MarshalAs(UnmanagedType.Interface)] IRowBuffer Row);

		void QueryShape([In][MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry);
	}
}
