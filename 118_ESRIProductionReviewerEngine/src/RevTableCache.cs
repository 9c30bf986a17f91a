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
	/// Declares nothing beyond IRevTableCache; because of CoClass, "new RevTableCache()" builds a
	/// RevTableCacheClass and hands it back typed as this interface.
	/// </summary>
	[ComImport]
	[Guid("83ADCDBB-F59A-458B-AE18-7313255840AC")]
	[CoClass(typeof(RevTableCacheClass))]
	public interface RevTableCache : IRevTableCache
	{
	}
}
