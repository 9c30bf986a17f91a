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
	/// Lets code write new RevCNTCheck() to create a RevCNTCheckClass COM object, used through the
	/// IRevCheckConfigUpdater members it inherits; the body adds none.
	/// </summary>
	[ComImport]
	[Guid("EBA1D045-A575-4DC5-B8C3-E0C8CD21D8D8")]
	[CoClass(typeof(RevCNTCheckClass))]
	public interface RevCNTCheck : IRevCheckConfigUpdater
	{
	}
}
