// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("68F3E801-41AA-4151-BCC8-37CA05A16A06"), CoClass(typeof(NumberDialogClass))]
	public interface NumberDialog : INumberDialog
	{
	}
}
