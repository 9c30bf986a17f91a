// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DefenseSolutions
{
	/// <summary>
	/// A COM interface that adds nothing to IPersistStream. Because of its CoClass attribute,
	/// writing new AreaObs2525B() in C# creates an AreaObs2525BClass object and returns it typed as
	/// this interface.
	/// </summary>
	[ComImport, Guid("2E485DC0-90AB-4909-8F52-305B45489859"), CoClass(typeof(AreaObs2525BClass))]
	public interface AreaObs2525B : ESRI.ArcGIS.esriSystem.IPersistStream
	{
	}
}
