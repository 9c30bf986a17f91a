/*
 * Extends IMapGrid with per-side visibility settings for labels, ticks and subticks. It also adds
 * calls that take a map frame to set defaults, build graphics into a graphics container, prepare
 * output for a device context and draw on a display.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[Guid("ff501c89-d74b-11d2-9f43-00c04f6bc78e")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ICustomOverlayGrid : IMapGrid
	{
		/// <summary>
		/// The Query methods take four bools by ref in left, top, right, bottom order and write
		/// each side's state back. Their Set counterparts take the same order by value.
		/// </summary>
		void QueryLabelVisibility([In][Out] ref bool leftVis, [In][Out] ref bool topVis, [In][Out] ref bool rightVis, [In][Out] ref bool bottomVis);

		void SetLabelVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);

		void QueryTickVisibility([In][Out] ref bool leftVis, [In][Out] ref bool topVis, [In][Out] ref bool rightVis, [In][Out] ref bool bottomVis);

		void SetTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);

		void QuerySubTickVisibility([In][Out] ref bool leftVis, [In][Out] ref bool topVis, [In][Out] ref bool rightVis, [In][Out] ref bool bottomVis);

		void SetSubTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);

		void SetDefaults([In][MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

		void GenerateGraphics([In][MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In][MarshalAs(UnmanagedType.Interface)] IGraphicsContainer GraphicsContainer);

		/// <summary>
		/// hDC is an OLE_HANDLE carried as an int, and pixelBounds is a tagRECT passed by ref for
		/// the pixel area, alongside an int Dpi.
		/// </summary>
		void PrepareForOutput([In][ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] int Dpi, [In] ref tagRECT pixelBounds, [In][MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

		void Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
	}
}
