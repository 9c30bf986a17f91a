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
	/// SymbolID takes slots 3 and 4 and TextSize slots 5 and 6, each getter before its setter, in
	/// the order written.
	/// </summary>
	[ComImport, Guid("3F0FD60B-E823-4947-A262-38A0B053AED1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMoleSymbol
	{
		/// <summary>
		/// The setter's string is marshaled to a BSTR for the call, and the getter's BSTR is
		/// converted back to a managed string and freed.
		/// </summary>
		string SymbolID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		double TextSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
	}
}
