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
	/// Lets C# code write new TextGraphicFactory(), which creates TextGraphicFactoryClass and casts
	/// it to this interface, exposing the members it inherits from IClassID.
	/// </summary>
	[ComImport, Guid("07DA4B4A-0F6F-4502-8E6B-F74FF84DD2E5"), CoClass(typeof(TextGraphicFactoryClass))]
	public interface TextGraphicFactory : IClassID
	{
	}
}
