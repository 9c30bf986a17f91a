// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
	/// <summary>
	/// Interface RasterPicture 
	/// Guid: CFDFA1B1-D5DE-11D3-A414-0004AC1B1D86
	/// </summary>
	[Guid("CFDFA1B1-D5DE-11D3-A414-0004AC1B1D86")]
	[TypeLibType(((short)(256)))]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRasterPicture
	{
		/// <summary>
		/// Method LoadPicture 
		/// </summary>
		/// <param name="FileName">A string value</param>
		/// <returns>A stdole.IPicture value</returns>
		/// <member>IRasterPicture.LoadPicture</member>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		stdole.IPicture LoadPicture([In(), MarshalAs(UnmanagedType.BStr)] string FileName);
	}
}
