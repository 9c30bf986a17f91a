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
	/// Lets code write new RevCustomCheck() to create a RevCustomCheckClass COM object, used
	/// through the IRevCheck members it inherits; the body adds none.
	/// </summary>
	[ComImport]
	[Guid("ADF67063-919F-4604-8F48-6700D8E0FDC3")]
	[CoClass(typeof(RevCustomCheckClass))]
	public interface RevCustomCheck : IRevCheck
	{
	}
}
