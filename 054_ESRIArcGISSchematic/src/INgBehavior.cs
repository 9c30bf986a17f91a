/*
 * Declares a COM interface for setting up and deleting one behavior, with both calls forwarded to
 * the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Schematic;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.Schematic
{
	[ComImport]
	[TypeLibType(4160)]
	[Guid( "9B334DB2-D75F-11D4-8262-00500487CC1A" )]
	public interface INgBehavior
	{
		/// <summary>
		/// evtName and ObjectTypeName are marshaled as BSTRs, and MetaType is passed as the enum's
		/// integer value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void Set([In][MarshalAs(UnmanagedType.BStr)] string evtName, [In] esriNgMetaType MetaType, [In][MarshalAs(UnmanagedType.BStr)] string ObjectTypeName);
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void Delete();
	}
}
