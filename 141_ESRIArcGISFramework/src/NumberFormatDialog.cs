// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("5D0718BD-4618-4E79-994B-F0155466A2C9"), CoClass(typeof(NumberFormatDialogClass))]
	public interface NumberFormatDialog : INumberFormatDialog
	{
	}
}
