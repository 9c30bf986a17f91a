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
	[ComImport, Guid("3AA439BF-977A-4BD9-8727-A6C69968E9C1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGraphicLeader
	{
		/// <summary>
		/// Count is the only member, so it occupies vtable slot 3; its int comes back as a plain
		/// 32-bit value that needs no marshaling work.
		/// </summary>
		int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
