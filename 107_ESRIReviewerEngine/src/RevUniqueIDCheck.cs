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
	/// Declares the empty COM interface RevUniqueIDCheck deriving from IRevCheckConfigUpdater; the
	/// CoClass attribute turns new RevUniqueIDCheck() into creation of a RevUniqueIDCheckClass
	/// instance.
	/// </summary>
	[ComImport]
	[Guid("D8FB4FB8-8180-4EB7-ADE3-27E4ECF15453")]
	[CoClass(typeof(RevUniqueIDCheckClass))]
	public interface RevUniqueIDCheck : IRevCheckConfigUpdater
	{
	}
}
