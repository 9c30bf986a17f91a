/*
 * Declares a COM interface for one sublayer of a service layer. It exposes a read-write identify
 * flag, read-only access to the underlying IACLayer and a write-only symbology flag.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Carto
{
	[ComImport, Guid("D090AA89-C2F1-11D3-9FEF-00C04F6BC6A5"), TypeLibType(256), InterfaceType(1)]
	public interface IIMSSubLayer
	{
		/// <summary>
		/// CanIdentify has both get and set, so managed code can turn identify on or off for this
		/// sublayer.
		/// </summary>
		[DispId(1610678272)]
		bool CanIdentify
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(1610678274)]
		IACLayer IMSLayer
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// SymbologyUpdated has only a setter, so it can be raised but never read back through this
		/// interface.
		/// </summary>
		[DispId(1610678275)]
		bool SymbologyUpdated
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}
}
