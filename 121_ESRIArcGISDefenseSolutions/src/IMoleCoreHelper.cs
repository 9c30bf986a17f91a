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
	[ComImport, Guid("43175644-B255-4745-A66C-C13394925F34"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMoleCoreHelper
	{
		/// <summary>
		/// LoadDBString is slot 3, and the MoleWorkspace and TacticalGraphicRenderers getters
		/// follow at slots 4 and 5; this order must match the COM object's layout, and the returned
		/// BSTR becomes a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string LoadDBString([In] int StringID);
		/// <summary>
		/// Both getters return interface pointers that the runtime wraps, so the workspace and the
		/// array are live COM objects.
		/// </summary>
		IWorkspace MoleWorkspace { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		IArray TacticalGraphicRenderers { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
