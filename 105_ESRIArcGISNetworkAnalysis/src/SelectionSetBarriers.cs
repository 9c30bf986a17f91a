// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.NetworkAnalysis
{
	[Guid("66555c8c-4d4f-4762-9ad3-298f6342bedc")]
	[ComImport]
	[CoClass(typeof(SelectionSetBarriersClass))]
	public interface SelectionSetBarriers : ISelectionSetBarriers
	{
	}
}
