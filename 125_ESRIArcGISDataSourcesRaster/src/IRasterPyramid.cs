// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.DataSourcesRaster
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	/// <summary>
	/// Interface RasterPyramid 
	/// Guid: 81BD0A10-6FB6-11D3-A407-0004AC1B1D86
	/// </summary>
	[Guid("81BD0A10-6FB6-11D3-A407-0004AC1B1D86")]
	[TypeLibType(((short)(256)))]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterPyramid
	{
		/// <summary>
		/// Method Create 
		/// </summary>
		/// <member>ESRI.ArcObjects.Core.IRasterPyramid.Create</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Create();
	}
}
