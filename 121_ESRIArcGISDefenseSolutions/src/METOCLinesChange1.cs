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
	/// Lets C# code write new METOCLinesChange1(), which creates METOCLinesChange1Class and casts
	/// it to this interface, exposing the inherited IPersistStream members.
	/// </summary>
	[ComImport, Guid("BF097ECE-94B4-480E-B785-A632F1874DA9"), CoClass(typeof(METOCLinesChange1Class))]
	public interface METOCLinesChange1 : IPersistStream
	{
	}
}
