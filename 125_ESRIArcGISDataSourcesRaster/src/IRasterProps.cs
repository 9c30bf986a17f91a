// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Geodatabase;

	/// <summary>
	/// Interface RasterProps 
	/// Guid: 4B7B1BD0-A705-11D2-8E30-00A0249480F0
	/// </summary>
	[Guid("4B7B1BD0-A705-11D2-8E30-00A0249480F0")]
	[TypeLibType(((short)(256)))]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterProps
	{
		/// <summary>
		/// Method MeanCellSize 
		/// </summary>
		/// <returns>A IPnt value</returns>
		/// <member>ESRI.ArcObjects.Core.IRasterProps.MeanCellSize</member>
		[return: MarshalAs(UnmanagedType.Interface)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		IPnt MeanCellSize();

        /// <summary>
        /// Width and Height take the slots after MeanCellSize, getter before setter; both move ints
        /// by value, so the missing In attribute changes nothing.
        /// </summary>
        int Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        int Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The setter passes the envelope in as an interface pointer; only Geodatabase is imported,
        /// hence the fully qualified geometry type.
        /// </summary>
        ESRI.ArcGIS.Geometry.IEnvelope Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// rstPixelType crosses as its underlying integer in both directions.
        /// </summary>
        rstPixelType PixelType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
}
