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
	/// Lets C# code write new MultipointArrows(), which creates MultipointArrowsClass and casts it
	/// to this interface, exposing the inherited IPersistStream members.
	/// </summary>
	[ComImport, Guid("F377F2D2-1119-4422-B59B-0C6D6B22F894"), CoClass(typeof(MultipointArrowsClass))]
	public interface MultipointArrows : IPersistStream
	{
	}
}
