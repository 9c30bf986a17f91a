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
	/// Pairs this GUID with MoleGroupElementClass through CoClass, so new MoleGroupElement()
	/// creates that class and returns it typed with IMoleGroupElement's members.
	/// </summary>
	[ComImport, Guid("9729CB0A-D43C-4E95-A5D9-68C794D67596"), CoClass(typeof(MoleGroupElementClass))]
	public interface MoleGroupElement : IMoleGroupElement
	{
	}
}
