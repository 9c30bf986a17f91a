// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("28AF011D-CAC6-440D-B420-16889A79E652"), CoClass(typeof(ListDialogClass))]
	public interface ListDialog : IListDialog
	{
	}
}
