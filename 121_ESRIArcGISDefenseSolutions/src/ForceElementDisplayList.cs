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
	/// Links IForceElementDisplayList to ForceElementDisplayListClass, so new
	/// ForceElementDisplayList() creates that coclass typed as this interface. It adds no members
	/// of its own.
	/// </summary>
	[ComImport, Guid("B8CEE468-6377-424F-B6AF-D45A7740547C"), CoClass(typeof(ForceElementDisplayListClass))]
	public interface ForceElementDisplayList : IForceElementDisplayList
	{
	}
}
