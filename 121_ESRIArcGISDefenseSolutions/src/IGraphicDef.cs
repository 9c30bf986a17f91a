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
	/// The interface is IUnknown-based, so the four getters below map by declaration order to
	/// vtable slots 3 to 6, and reordering them would read one property through another's slot.
	/// </summary>
	[ComImport, Guid("650E654B-222F-4EBF-BAE1-DE7A75C14767"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGraphicDef
	{
		/// <summary>
		/// Each getter receives a BSTR that the marshaler turns into a managed string and then
		/// frees, so callers get a plain string they need not release.
		/// </summary>
		string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		string Hierarchy { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		string FunctionCode { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		string ConstructionNotes { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
