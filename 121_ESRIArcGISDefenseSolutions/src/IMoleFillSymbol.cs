// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DefenseSolutions
{
	/// <summary>
	/// GraphicSize's getter and setter take two consecutive vtable slots, get before set, right
	/// after IUnknown's three.
	/// </summary>
	[ComImport, Guid("5DF34FBD-2917-4584-B8F3-76F5016ED91E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMoleFillSymbol
	{
		/// <summary>
		/// The double is passed by value to the setter and returned by value from the getter, so no
		/// marshaling conversion is involved.
		/// </summary>
		double GraphicSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
	}
}
