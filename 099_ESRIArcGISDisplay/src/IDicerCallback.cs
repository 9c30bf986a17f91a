/*
 * Declares a COM-imported callback interface whose methods each receive a device-context handle,
 * with point data and counts added for the dice and completion calls.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#pragma warning disable 1591

	[Guid("E6BDAA7F-4D35-11D0-98BE-00805F7CED21")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDicerCallback
	{
		void OnPrepare([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
		/// <summary>
		/// Points arrives as a reference to a tagPOINT, with its count in numPoints; OnComplete
		/// adds per-part counts through partCounts and numParts.
		/// </summary>
		void OnDice([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] ref tagPOINT Points, [In] int numPoints);
		void OnComplete([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] ref tagPOINT Points, [In] ref int partCounts, [In] int numParts);
	}
}
