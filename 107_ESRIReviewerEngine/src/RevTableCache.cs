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
	/// Declares the COM interface RevTableCache, adding nothing to IRevTableCache; new
	/// RevTableCache() creates a RevTableCacheClass instance because of its CoClass attribute.
	/// </summary>
	[ComImport]
	[Guid("9D41B0EC-7A45-4DA2-B729-8EDC0E93D798")]
	[CoClass(typeof(RevTableCacheClass))]
	public interface RevTableCache : IRevTableCache
	{
	}
}
