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
	/// Declares nothing and uses IUnknown as its base. A cast to it runs QueryInterface with this
	/// GUID and throws if the object refuses.
	/// </summary>
	[ComImport, Guid("514C2A12-68AC-40BF-8781-EE5BBF843B99"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDirectionAware
	{
	}
}
