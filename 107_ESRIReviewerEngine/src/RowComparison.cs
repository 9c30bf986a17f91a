// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Reviewer.Engine
{
	/// <summary>
	/// new RowComparison() creates a RowComparisonClass. Every member is inherited from
	/// IRowComparison.
	/// </summary>
	[ComImport]
	[Guid("61957971-7EA6-4C4E-873D-9EC1B4C5281C")]
	[CoClass(typeof(RowComparisonClass))]
	public interface RowComparison : IRowComparison
	{
	}
}
