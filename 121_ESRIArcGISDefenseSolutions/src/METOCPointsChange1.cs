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
	/// Lets C# code write new METOCPointsChange1(), which creates METOCPointsChange1Class and casts
	/// it to this interface, exposing the IPersistStream members it inherits.
	/// </summary>
	[ComImport, Guid("C9B3025B-743B-4A11-B346-4C28D50E4282"), CoClass(typeof(METOCPointsChange1Class))]
	public interface METOCPointsChange1 : ESRI.ArcGIS.esriSystem.IPersistStream
	{
	}
}
