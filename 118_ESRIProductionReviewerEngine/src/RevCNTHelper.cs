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
	/// Lets code write new RevCNTHelper() to create a RevCNTHelperClass COM object, used through
	/// the IRevCNTHelper members it inherits; the body adds none.
	/// </summary>
	[ComImport]
	[Guid("835108F1-7DE7-4765-8EC2-875C75D46008")]
	[CoClass(typeof(RevCNTHelperClass))]
	public interface RevCNTHelper : IRevCNTHelper
	{
	}
}
