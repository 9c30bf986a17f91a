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
	/// GraphicSize occupies slots 3 and 4, getter then setter; swapping the accessors' order in the
	/// native layout would break both.
	/// </summary>
	[ComImport, Guid("143ED3AC-392B-4CAA-862C-135942F0C813"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMoleLineSymbol
	{
		/// <summary>
		/// Both accessors move a plain double by value, so no marshaling conversion takes place on
		/// either side of the call.
		/// </summary>
		double GraphicSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
	}
}
