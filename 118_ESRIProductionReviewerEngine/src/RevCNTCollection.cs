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
	/// Lets code write new RevCNTCollection() to create a RevCNTCollectionClass COM object, used
	/// through the IRevCNTCollection members it inherits; the body adds none.
	/// </summary>
	[ComImport]
	[Guid("951E87E1-1562-458A-A61C-8658A7DE6F8A")]
	[CoClass(typeof(RevCNTCollectionClass))]
	public interface RevCNTCollection : IRevCNTCollection
	{
	}
}
