// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.NetworkAnalysis
{
	/// <summary>
	/// COM interface setting how a solver filters weights per element type: the filter kind, an
	/// optional NOT, and from/to value ranges.
	/// </summary>
	[Guid("dca73ee6-126e-4f5f-ac8d-90b84e8af1bd")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetSolverWeightsGEN
	{
		void SetFilterType([In] esriElementType ElementType, [In] esriWeightFilterType weightFilterType, [In] bool applyNotOperator);

		void SetFilterRanges([In] esriElementType ElementType, [In] ref object[] fromValues, [In] ref object[] toValues);
	}
}
