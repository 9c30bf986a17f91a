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
	/// Lets C# code write new MARasterLayer(), which creates MARasterLayerClass and casts it to
	/// this interface, exposing the members it inherits from IMARasterLayer.
	/// </summary>
	[ComImport, Guid("CE02876F-17EB-4982-9812-22E878013E0F"), CoClass(typeof(MARasterLayerClass))]
	public interface MARasterLayer : IMARasterLayer
	{
	}
}
