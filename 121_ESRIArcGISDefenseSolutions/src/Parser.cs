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
	/// Lets C# code write new Parser(), which creates ParserClass and casts it to this interface,
	/// exposing the members it inherits from IParser.
	/// </summary>
	[ComImport, Guid("1FEA6252-3277-4843-BE35-127A77AFC861"), CoClass(typeof(ParserClass))]
	public interface Parser : IParser
	{
	}
}
