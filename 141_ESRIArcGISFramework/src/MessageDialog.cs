// Written from its callers; GUID generated here.
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;

	[ComImport, Guid("D85D71AA-713B-4341-86AF-9FC42B763E6F"), CoClass(typeof(MessageDialogClass))]
	public interface MessageDialog : IMessageDialog
	{
	}
}
