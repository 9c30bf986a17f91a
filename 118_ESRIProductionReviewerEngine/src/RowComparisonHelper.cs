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
	/// COM interface with an empty body; CoClass lets "new RowComparisonHelper()" create a
	/// RowComparisonHelperClass, whose usable members come from IRowComparisonHelper.
	/// </summary>
	[ComImport]
	[Guid("48FF9D16-E7D0-4B35-A598-C3D9FC028728")]
	[CoClass(typeof(RowComparisonHelperClass))]
	public interface RowComparisonHelper : IRowComparisonHelper
	{
	}
}
