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
	/// Pairs this GUID with METOCAreasChange1Class through CoClass, so new METOCAreasChange1()
	/// creates that class and returns it typed with IMETOCAreasChange1's members.
	/// </summary>
	[ComImport, Guid("20AFECBE-D2AA-4EAF-A0C9-2EEF4B3169A6"), CoClass(typeof(METOCAreasChange1Class))]
	public interface METOCAreasChange1 : IMETOCAreasChange1
	{
	}
}
