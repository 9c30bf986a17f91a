/*
 * Declares an IUnknown-based COM interface with one hidden method and two read-only scale values,
 * bound to vtable slots in declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Summary description for IRasterTransform.
	/// </summary>
	[ComImport, 
	TypeLibType( ( short) 0x300 ), 
	Guid("7ACA3D0C-0629-11D2-8D24-0000F8780535"),  
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
	public interface IRasterTransform
	{
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void CreateScale();

		[DispId(0x60020001)]
		double XScale
		{
			get;
		}

		[DispId(0x60020002)]
		double YScale
		{
			get;
		}
	}
}
