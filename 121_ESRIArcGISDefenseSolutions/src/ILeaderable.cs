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
	/// The interface declares no methods; any member added later takes slot 3 and must match the
	/// native vtable order exactly.
	/// </summary>
	[ComImport, Guid("04EA0892-2347-4FA0-9C0F-9C438C8F921D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILeaderable
	{
	}
}
