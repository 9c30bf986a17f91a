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
	/// Through the CoClass attribute, new AreaObs2525BG() creates an AreaObs2525BGClass instance
	/// and hands it back as this interface. The interface declares no members and inherits
	/// IPersistStream.
	/// </summary>
	[ComImport, Guid("F7E4C43A-018B-433B-BE28-1B705AAF0F53"), CoClass(typeof(AreaObs2525BGClass))]
	public interface AreaObs2525BG : ESRI.ArcGIS.esriSystem.IPersistStream
	{
	}
}
