/*
 * Declares a COM interface, extending IMapGrid, for a grid that draws into a map frame. It lets
 * callers read and set label, tick and subtick visibility per side, read and set column and row
 * labels, and query a cell's extent. SetDefaults, GenerateGraphics, PrepareForOutput and Draw each
 * take the map frame, so the grid works against whichever frame the caller supplies. State lives
 * in the COM object.
 */
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// Members must stay in this order because the IUnknown-based layout binds each one to a fixed
	/// slot.
	/// </summary>
	[ComImport, Guid("03762C8D-F4D0-11D1-ADE8-080009EC732A"), InterfaceType(1), TypeLibType(256)]
	public interface IIndexGrid : IMapGrid
	{
		/// <summary>
		/// Each visibility group is a Query/Set pair with four bools in left, top, right, bottom
		/// order. The Query form returns through out parameters, so a caller declares all four even
		/// to read one side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void QueryLabelVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetLabelVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void QueryTickVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void QuerySubTickVisibility(out bool leftVis, out bool topVis, out bool rightVis, out bool bottomVis);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetSubTickVisibility([In] bool leftVis, [In] bool topVis, [In] bool rightVis, [In] bool bottomVis);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetDefaults([In][MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

		/// <summary>
		/// GenerateGraphics takes the target IGraphicsContainer as a parameter, so the caller
		/// chooses where any generated graphics go.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void GenerateGraphics([In][MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [In][MarshalAs(UnmanagedType.Interface)] IGraphicsContainer GraphicsContainer);

		/// <summary>
		/// hDC is an OLE_HANDLE carried as a 32-bit int, and dpi is an int. PixelBounds is a
		/// tagRECT passed by ref and marked In, so it travels as a pointer to the caller's struct.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void PrepareForOutput([System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] [In] int hDC, [In] int dpi, [In] ref tagRECT PixelBounds, [In][MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Draw([In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame);

		/// <summary>
		/// XLabel and YLabel are indexed properties, which C# cannot declare by name. Each one
		/// therefore appears as SpecialName get_/set_ methods taking a column or row index, and the
		/// COM object decides which indexes are valid.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_XLabel([In] int column);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		void set_XLabel([In] int column, [In][MarshalAs(UnmanagedType.BStr)] string Label);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_YLabel([In] int Row);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		void set_YLabel([In] int Row, [In][MarshalAs(UnmanagedType.BStr)] string Label);

		/// <summary>
		/// The method returns void and Extent has no out marker, so the only path for a cell extent
		/// is the IEnvelope object that the caller passes in.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void QueryCellExtent([In] int Row, [In] int column, [In][MarshalAs(UnmanagedType.Interface)] IMapFrame pMapFrame, [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);
	}
}
