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
	/// Makes new ForceElements() create a ForceElementsClass object, typed as this interface. It
	/// declares nothing itself and relies entirely on IForceElements.
	/// </summary>
	[ComImport, Guid("ED456F51-36A7-47FB-97D2-C62A47D73CE1"), CoClass(typeof(ForceElementsClass))]
	public interface ForceElements : IForceElements
	{
	}
}
