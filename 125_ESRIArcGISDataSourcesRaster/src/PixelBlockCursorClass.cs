/*
 * Declares a COM-imported cursor whose extern members run in the COM object named by the class
 * Guid. It is initialized from either an IRawPixels source with two block dimensions or an
 * IRaster. NextBlock returns an IPixelBlock and reports its placement through ref integers.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Provides access to members that control Pixel Block Cursor Class.
	/// </summary>
	[Guid("a0dc85b9-fb40-4839-b4fb-aa0ea4fb4229")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class PixelBlockCursorClass : PixelBlockCursor, IPixelBlockCursor
	{
		#region Methods (5) 

		// Public Methods (5) 

		public extern virtual void InitByRawPixels([In, MarshalAs(UnmanagedType.Interface)] IRawPixels pRowPixels, [In] int BlockSizeX, [In] int BlockSizeY);
		public extern virtual void InitByRaster([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
		public extern virtual void UpdateBlockSize([In] int BlockSizeX, [In] int BlockSizeY);
		/// <summary>
		/// In, Out ref parameters copy the caller's values in and the results back. C# requires
		/// both ints to be assigned before the call.
		/// </summary>
		public extern virtual void GetBlockSize([In, Out] ref int pBlockSizeX, [In, Out] ref int pBlockSizeY);
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.Geodatabase.IPixelBlock NextBlock([In, Out] ref int pLeft, [In, Out] ref int pTop, [In, Out] ref int pSizeX, [In, Out] ref int pSizeY);

		#endregion Methods 
	}
} // EO namespace
