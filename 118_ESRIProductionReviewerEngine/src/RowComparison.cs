// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// Declares no members beyond IRowComparison; CoClass maps "new RowComparison()" to a
	/// RowComparisonClass COM object reached through this GUID.
	/// </summary>
	[ComImport]
	[Guid("3BF99245-C620-4AB5-8645-6AA35F873F17")]
	[CoClass(typeof(RowComparisonClass))]
	public interface RowComparison : IRowComparison
	{
	}
}
