// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalysis
{
	[Guid("8126227f-f1ea-4ce5-a5c2-d6e910fe861b")]
	[ComImport]
	[CoClass(typeof(TraceFlowSolverClass))]
	public interface TraceFlowSolver : INetSolver
	{
	}
}
