// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("C64497CB-7D58-47A3-8078-DB46A8C6EE5E"), CoClass(typeof(ComPropertySheetClass))]
	public interface ComPropertySheet : IComPropertySheet, IComPropertySheetEvents_Event
	{
	}
}
