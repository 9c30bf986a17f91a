using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{
	#pragma warning disable 1591

	[Guid("E6BDB002-4D35-11D0-98BE-00805F7CED21")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IDisplay
	{
		/// <summary>
		/// cacheID is a short, so it is limited to the 16-bit signed range.
		/// </summary>
		void StartDrawing([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] short cacheID);
		void FinishDrawing();
		void Progress([In] int vertexCount);
		/// <summary>
		/// Most draw calls take IGeometry, so passing the wrong shape is not caught at compile
		/// time; only DrawRectangle is typed, to IEnvelope.
		/// </summary>
		void DrawPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Point);
		void DrawMultipoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry multipoint);
		void DrawRectangle([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope rectangle);
		void DrawPolyline([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polyline);
		void DrawPolygon([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry polygon);
		void DrawText([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry shape, [In, MarshalAs(UnmanagedType.BStr)] string Text);
		void SetSymbol([In, MarshalAs(UnmanagedType.Interface)] ISymbol sym);
	}
}
