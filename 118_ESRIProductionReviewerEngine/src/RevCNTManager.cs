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
	/// Lets code write new RevCNTManager() to create a RevCNTManagerClass COM object, used through
	/// the IRevCNTManager members it inherits; the body adds none.
	/// </summary>
	[ComImport]
	[Guid("E0F31F93-7F97-421C-A2CD-7F0BCE95B952")]
	[CoClass(typeof(RevCNTManagerClass))]
	public interface RevCNTManager : IRevCNTManager
	{
	}
}
