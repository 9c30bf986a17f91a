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
	/// COM interface exposing only IRevCheckConfigUpdater members; CoClass turns "new
	/// RevOrphanCheck()" into creation of a RevOrphanCheckClass object cast to this type.
	/// </summary>
	[ComImport]
	[Guid("186D7ADC-7991-40DA-AB94-7C52ABA8ED71")]
	[CoClass(typeof(RevOrphanCheckClass))]
	public interface RevOrphanCheck : IRevCheckConfigUpdater
	{
	}
}
