// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("86B09395-1284-4FDD-B1B9-862EC00C7DFC"), CoClass(typeof(CoordinateDialogClass))]
	public interface CoordinateDialog : ICoordinateDialog
	{
	}
}
