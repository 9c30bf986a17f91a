// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalysis
{
	[Guid("0a7a0806-7106-4ccf-958b-ce7a6ba86376")]
	[ComImport]
	[CoClass(typeof(JunctionFlagDisplayClass))]
	public interface JunctionFlagDisplay : IFlagDisplay
	{
	}
}
