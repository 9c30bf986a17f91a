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
	/// Binds IForceElement to ForceElementClass, so new ForceElement() creates that coclass. The
	/// body is empty, so all members come from IForceElement.
	/// </summary>
	[ComImport, Guid("1A2C0374-C080-4242-97FE-4812842CF5C8"), CoClass(typeof(ForceElementClass))]
	public interface ForceElement : IForceElement
	{
	}
}
