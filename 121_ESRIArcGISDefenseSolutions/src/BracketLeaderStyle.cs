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
	/// Pairs IBracketLeaderStyle with the BracketLeaderStyleClass coclass, so new
	/// BracketLeaderStyle() yields an instance of that class. The interface declares no members
	/// beyond those it inherits.
	/// </summary>
	[ComImport, Guid("1CFE49AD-9062-4010-9C3E-1C9196A1478C"), CoClass(typeof(BracketLeaderStyleClass))]
	public interface BracketLeaderStyle : IBracketLeaderStyle
	{
	}
}
