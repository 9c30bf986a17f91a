/*
 * Declares a COM index-grid interface derived from IMapGrid. It sets and queries label, tick and
 * sub-tick visibility for the four sides, reads and writes per-column and per-row labels, and
 * computes cell extents. It also defaults, generates graphics, prepares output and draws, each
 * against a map frame. All calls go straight to the COM object by vtable slot, so member order
 * must stay as declared.
 */
namespace ESRI.ArcGIS.Carto
{
	using ESRI.ArcGIS.Display;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.esriSystem;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[Guid("03762C8D-F4D0-11D1-ADE8-080009EC732A")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IIndexGrid : IMapGrid
	{
		// Methods:
		void QueryLabelVisibility([In, Out] ref bool leftVis, [In, Out] ref bool topVis, [In, Out] ref bool rightVis, [In, Out] ref bool bottomVis);
		void SetLabelVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
		void QueryTickVisibility([In, Out] ref bool leftVis, [In, Out] ref bool topVis, [In, Out] ref bool rightVis, [In, Out] ref bool bottomVis);
		void SetTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
		void QuerySubTickVisibility([In, Out] ref bool leftVis, [In, Out] ref bool topVis, [In, Out] ref bool rightVis, [In, Out] ref bool bottomVis);
		void SetSubTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);
		void SetDefaults([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
		void GenerateGraphics([In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In, MarshalAs(UnmanagedType.Interface)] IGraphicsContainer GraphicsContainer);
		/// <summary>
		/// The device context goes across as an int through the OLE_HANDLE alias, and tagRECT is
		/// passed by reference so the native side reads the caller's struct.
		/// </summary>
		void PrepareForOutput([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC, [In] int Dpi, [In] ref tagRECT pixelBounds, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
		void Draw([In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);
		/// <summary>
		/// The get_ and set_ pairs marked SpecialName are the accessors of indexed properties,
		/// declared as methods with the column or row index as the first argument.
		/// </summary>
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_XLabel([In] int Column);
		[SpecialName]
		void set_XLabel([In] int Column, [In, MarshalAs(UnmanagedType.BStr)] string Label);
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_YLabel([In] int Row);
		[SpecialName]
		void set_YLabel([In] int Row, [In, MarshalAs(UnmanagedType.BStr)] string Label);
		/// <summary>
		/// Extent is an envelope that the caller supplies, and the callee writes the cell's bounds
		/// for the given Row and Column into it.
		/// </summary>
		void QueryCellExtent([In] int Row, [In] int Column, [In, MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
	}
}
