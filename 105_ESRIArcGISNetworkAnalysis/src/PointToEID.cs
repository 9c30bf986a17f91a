// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalysis
{
	[Guid("bbeda992-be65-4a5b-ac5c-3018ce55010d")]
	[ComImport]
	[CoClass(typeof(PointToEIDClass))]
	public interface PointToEID : IPointToEID
	{
	}
}
