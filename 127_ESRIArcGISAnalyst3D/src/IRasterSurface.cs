/*
 * Hands a raster, together with the index of the band to use, to a surface object in a single COM
 * call.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	[ComImport]
	[Guid("3455FDB6-EE56-455E-A44E-28A0C76D3196")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IRasterSurface
	{
		void PutRaster([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster Raster, 
			[In] int bandIndex);
	}	
}
