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
	/// An empty COM interface that DogLegLeaderStylePE inherits. A cast to it triggers
	/// QueryInterface for this GUID and fails when unsupported.
	/// </summary>
	[ComImport, Guid("B33D3676-76DF-45DF-8DAF-3916FA17DE2B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDogLegLeaderStylePE
	{
	}
}
