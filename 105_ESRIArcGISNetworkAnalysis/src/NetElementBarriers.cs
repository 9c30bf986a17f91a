// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalysis
{
	[Guid("30b8e139-469a-4461-bf00-08acaea336b2")]
	[ComImport]
	[CoClass(typeof(NetElementBarriersClass))]
	public interface NetElementBarriers : INetElementBarriersGEN
	{
	}
}
