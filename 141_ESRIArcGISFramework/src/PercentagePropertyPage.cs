// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("2BB57992-849B-4AAB-B160-AAF19A31449F"), CoClass(typeof(PercentagePropertyPageClass))]
	public interface PercentagePropertyPage : IPropertyPage
	{
	}
}
