// Written from its callers.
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
	/// Managed-only interface with no members; ComVisible(false) keeps it out of what COM clients
	/// see, such as exported type libraries.
	/// </summary>
	[ComVisible(false)]
	public interface ITacticalElementEvents_Event
	{
	}
}
