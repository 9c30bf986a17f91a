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
	/// Declares the COM interface RevCNTCheck, which inherits IRevCheckConfigUpdater and adds
	/// nothing; the CoClass attribute maps new RevCNTCheck() onto creating a RevCNTCheckClass
	/// instance.
	/// </summary>
	[ComImport]
	[Guid("F355E351-9133-459F-A970-1810ED1FE6BE")]
	[CoClass(typeof(RevCNTCheckClass))]
	public interface RevCNTCheck : IRevCheckConfigUpdater
	{
	}
}
