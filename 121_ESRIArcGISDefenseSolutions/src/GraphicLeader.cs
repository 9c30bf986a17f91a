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
	/// Gives IGraphicGroup the coclass GraphicLeaderClass, so new GraphicLeader() creates that
	/// object. Its members are only those inherited from IGraphicGroup.
	/// </summary>
	[ComImport, Guid("16D050D3-FE85-484D-B2BE-5CF4D6F54C66"), CoClass(typeof(GraphicLeaderClass))]
	public interface GraphicLeader : IGraphicGroup
	{
	}
}
