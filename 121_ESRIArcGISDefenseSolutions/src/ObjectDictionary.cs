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
	/// Pairs this GUID with ObjectDictionaryClass through CoClass, so new ObjectDictionary()
	/// creates that class and returns it typed with IObjectDictionary's members.
	/// </summary>
	[ComImport, Guid("1706E484-C61B-44E2-AA7A-07442D95CCFD"), CoClass(typeof(ObjectDictionaryClass))]
	public interface ObjectDictionary : IObjectDictionary
	{
	}
}
